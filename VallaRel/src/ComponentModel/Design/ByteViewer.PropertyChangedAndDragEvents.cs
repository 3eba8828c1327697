/*
 * Exposes the WinForms events of the wrapped _ByteViewer control to an outside host through
 * numbered dispatch methods, covering property-changed, click, child-control and drag events. Most
 * events get six methods in three add/remove pairs. The first pair takes a managed handler, wraps
 * it in a delegate of the control's own event type, and attaches whatever
 * ClrEventCallbacks.Instance.KeepHandler returns. The other two pairs pass a host object with
 * either a raw function pointer or a delegate straight to the shared ClrEventCallbacks registry.
 * Each remove finds its entry only through the same event-name string and handler, pointer or
 * delegate that the matching add used, so the paired literals must stay identical.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design
{
    public partial class ByteViewer : IClrObject
	{
		/// <summary>
		/// Each overload carries its own dispatch ID because IDispatch callers reach members by ID
		/// and cannot pick between same-named overloads. The IDs run in blocks of six per event:
		/// add-handler, remove-handler, add-pointer, remove-pointer, add-delegate, remove-delegate.
		/// Event k, counted from zero, therefore starts at 193 + 6k; LocationChanged at k = 3 gets
		/// 193 + 18 = 211. Renumbering changes what existing callers invoke.
		/// </summary>
		[DispId(193)]
		public void Add_EnabledChanged(EventHandler Event)
		{
			// A null handler is ignored without error. Otherwise the lambda captures the caller's
			// handler and forwards sender and arguments to it. Each call builds a new wrapper
			// instance, so a fresh lambda would never compare equal to it on removal. That is why
			// the instance returned by KeepHandler is the one attached, and why removal goes
			// through TakeHandler rather than building another lambda. The right-hand side is
			// evaluated before +=, so if KeepHandler throws, nothing is attached.
			if (Event != null)
				_ByteViewer.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler("EnabledChanged", _ByteViewer, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); }));
		}

		/// <summary>
		/// The wrapper created when the handler was added is looked up and removed from the
		/// control's event.
		/// </summary>
		[DispId(194)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
			// The lookup key is the event-name string, the control and the caller's handler, the
			// same three values Add_EnabledChanged gave KeepHandler. A different spelling of
			// "EnabledChanged" in either method means the two calls no longer share a key.
			if (Event != null)
				_ByteViewer.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ByteViewer, Event, null);
		}

		/// <summary>
		/// Host-side registration: the host's object pointer and native function pointer go to
		/// ClrEventCallbacks under the event name and control. Unlike the managed overload, neither
		/// argument is checked for null or zero here.
		/// </summary>
		[DispId(195)]
		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ByteViewer, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal takes only the function pointer, not the host object. The entry is therefore
		/// identified by event name, control and pointer alone.
		/// </summary>
		[DispId(196)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ByteViewer, FunctionPointer);
		}
		/// <summary>
		/// Same as the pointer form, but the callback is a delegate instead of a raw address.
		/// </summary>
		[DispId(197)]
		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ByteViewer, DelphiObject, ADelegate);
		}

		/// <summary>
		/// The delegate passed here is what identifies the entry made by Add_EnabledChanged(IntPtr,
		/// Delegate). Delegate equality compares target and method, so callers should pass the
		/// instance they registered, or an equal one.
		/// </summary>
		[DispId(198)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ByteViewer, ADelegate);
		}

		/// <summary>
		/// FontChanged repeats the EnabledChanged pattern at IDs 199 to 204.
		/// </summary>
		[DispId(199)]
		public void Add_FontChanged(EventHandler Event)
		{
			// The (EventArgs) cast is a no-op for this event, since a System.EventHandler already
			// delivers EventArgs. It only keeps the lambda shape uniform with the events further
			// down, where a real conversion happens.
			if (Event != null)
				_ByteViewer.FontChanged += ClrEventCallbacks.Instance.KeepHandler("FontChanged", _ByteViewer, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); }));
		}

		[DispId(200)]
		public void Remove_FontChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _ByteViewer, Event, null);
		}

		/// <summary>
		/// The event-name literal is the only thing telling the registry which event this pointer
		/// belongs to. It must match the one in Remove_FontChanged(IntPtr).
		/// </summary>
		[DispId(201)]
		public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ByteViewer, DelphiObject, FunctionPointer);
		}

		[DispId(202)]
		public void Remove_FontChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ByteViewer, FunctionPointer);
		}
		[DispId(203)]
		public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ByteViewer, DelphiObject, ADelegate);
		}

		[DispId(204)]
		public void Remove_FontChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ByteViewer, ADelegate);
		}

		/// <summary>
		/// ForeColorChanged at IDs 205 to 210, following the same six-method layout.
		/// </summary>
		[DispId(205)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler("ForeColorChanged", _ByteViewer, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); }));
		}

		[DispId(206)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ByteViewer, Event, null);
		}

		/// <summary>
		/// The host object pointer is passed through unchanged, together with the function pointer,
		/// on every registration.
		/// </summary>
		[DispId(207)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ByteViewer, DelphiObject, FunctionPointer);
		}

		[DispId(208)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ByteViewer, FunctionPointer);
		}
		[DispId(209)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ByteViewer, DelphiObject, ADelegate);
		}

		[DispId(210)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ByteViewer, ADelegate);
		}

		/// <summary>
		/// LocationChanged at IDs 211 to 216; its first ID is the worked example 193 + 6 × 3.
		/// </summary>
		[DispId(211)]
		public void Add_LocationChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.LocationChanged += ClrEventCallbacks.Instance.KeepHandler("LocationChanged", _ByteViewer, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); }));
		}

		[DispId(212)]
		public void Remove_LocationChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ByteViewer, Event, null);
		}

		[DispId(213)]
		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ByteViewer, DelphiObject, FunctionPointer);
		}

		[DispId(214)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ByteViewer, FunctionPointer);
		}
		[DispId(215)]
		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ByteViewer, DelphiObject, ADelegate);
		}

		[DispId(216)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ByteViewer, ADelegate);
		}

		/// <summary>
		/// MarginChanged at IDs 217 to 222.
		/// </summary>
		[DispId(217)]
		public void Add_MarginChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.MarginChanged += ClrEventCallbacks.Instance.KeepHandler("MarginChanged", _ByteViewer, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); }));
		}

		/// <summary>
		/// Passing null skips the lookup entirely, so removing a null handler is a silent no-op,
		/// matching the add side.
		/// </summary>
		[DispId(218)]
		public void Remove_MarginChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _ByteViewer, Event, null);
		}

		[DispId(219)]
		public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ByteViewer, DelphiObject, FunctionPointer);
		}

		[DispId(220)]
		public void Remove_MarginChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ByteViewer, FunctionPointer);
		}
		[DispId(221)]
		public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ByteViewer, DelphiObject, ADelegate);
		}

		[DispId(222)]
		public void Remove_MarginChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ByteViewer, ADelegate);
		}

		/// <summary>
		/// RegionChanged at IDs 223 to 228.
		/// </summary>
		[DispId(223)]
		public void Add_RegionChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.RegionChanged += ClrEventCallbacks.Instance.KeepHandler("RegionChanged", _ByteViewer, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); }));
		}

		[DispId(224)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _ByteViewer, Event, null);
		}

		[DispId(225)]
		public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ByteViewer, DelphiObject, FunctionPointer);
		}

		[DispId(226)]
		public void Remove_RegionChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ByteViewer, FunctionPointer);
		}
		[DispId(227)]
		public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ByteViewer, DelphiObject, ADelegate);
		}

		[DispId(228)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ByteViewer, ADelegate);
		}

		/// <summary>
		/// RightToLeftChanged at IDs 229 to 234.
		/// </summary>
		[DispId(229)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler("RightToLeftChanged", _ByteViewer, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); }));
		}

		[DispId(230)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ByteViewer, Event, null);
		}

		[DispId(231)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ByteViewer, DelphiObject, FunctionPointer);
		}

		[DispId(232)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ByteViewer, FunctionPointer);
		}
		[DispId(233)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ByteViewer, DelphiObject, ADelegate);
		}

		[DispId(234)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ByteViewer, ADelegate);
		}

		/// <summary>
		/// SizeChanged at IDs 235 to 240.
		/// </summary>
		[DispId(235)]
		public void Add_SizeChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.SizeChanged += ClrEventCallbacks.Instance.KeepHandler("SizeChanged", _ByteViewer, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); }));
		}

		[DispId(236)]
		public void Remove_SizeChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _ByteViewer, Event, null);
		}

		[DispId(237)]
		public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ByteViewer, DelphiObject, FunctionPointer);
		}

		[DispId(238)]
		public void Remove_SizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ByteViewer, FunctionPointer);
		}
		[DispId(239)]
		public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ByteViewer, DelphiObject, ADelegate);
		}

		[DispId(240)]
		public void Remove_SizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ByteViewer, ADelegate);
		}

		/// <summary>
		/// TabIndexChanged at IDs 241 to 246.
		/// </summary>
		[DispId(241)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler("TabIndexChanged", _ByteViewer, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); }));
		}

		[DispId(242)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _ByteViewer, Event, null);
		}

		[DispId(243)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ByteViewer, DelphiObject, FunctionPointer);
		}

		[DispId(244)]
		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ByteViewer, FunctionPointer);
		}
		[DispId(245)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ByteViewer, DelphiObject, ADelegate);
		}

		[DispId(246)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ByteViewer, ADelegate);
		}

		/// <summary>
		/// TabStopChanged at IDs 247 to 252. Its literal differs from TabIndexChanged only in the
		/// last word, so keep the two strings distinct when editing.
		/// </summary>
		[DispId(247)]
		public void Add_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler("TabStopChanged", _ByteViewer, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); }));
		}

		[DispId(248)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _ByteViewer, Event, null);
		}

		[DispId(249)]
		public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ByteViewer, DelphiObject, FunctionPointer);
		}

		[DispId(250)]
		public void Remove_TabStopChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ByteViewer, FunctionPointer);
		}
		[DispId(251)]
		public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ByteViewer, DelphiObject, ADelegate);
		}

		[DispId(252)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ByteViewer, ADelegate);
		}

		/// <summary>
		/// VisibleChanged at IDs 253 to 258, the last of the plain property-changed events.
		/// </summary>
		[DispId(253)]
		public void Add_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler("VisibleChanged", _ByteViewer, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); }));
		}

		[DispId(254)]
		public void Remove_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ByteViewer, Event, null);
		}

		[DispId(255)]
		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ByteViewer, DelphiObject, FunctionPointer);
		}

		[DispId(256)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ByteViewer, FunctionPointer);
		}
		[DispId(257)]
		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ByteViewer, DelphiObject, ADelegate);
		}

		[DispId(258)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ByteViewer, ADelegate);
		}

		/// <summary>
		/// Click is a plain EventHandler event like the changed-events above, at IDs 259 to 264.
		/// </summary>
		[DispId(259)]
		public void Add_Click(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.Click += ClrEventCallbacks.Instance.KeepHandler("Click", _ByteViewer, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); }));
		}

		[DispId(260)]
		public void Remove_Click(EventHandler Event)
		{
			if (Event != null)
				_ByteViewer.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ByteViewer, Event, null);
		}

		[DispId(261)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ByteViewer, DelphiObject, FunctionPointer);
		}

		[DispId(262)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ByteViewer, FunctionPointer);
		}
		[DispId(263)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ByteViewer, DelphiObject, ADelegate);
		}

		[DispId(264)]
		public void Remove_Click(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ByteViewer, ADelegate);
		}
		
		/// <summary>
		/// From here on the caller's handler type comes from VallaRel.Windows.Forms. The wrapper,
		/// however, must be a System.Windows.Forms.ControlEventHandler to fit the control's
		/// ControlAdded event, while it forwards to a handler that takes the VallaRel argument
		/// type.
		/// </summary>
		[DispId(265)]
		public void Add_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event)
		{
			// The explicit cast turns the WinForms ControlEventArgs the control raises into the
			// VallaRel ControlEventArgs the caller's handler accepts. It runs inside the wrapper,
			// so it happens once per raised event, not when the handler is added.
			if (Event != null)
				_ByteViewer.ControlAdded += ClrEventCallbacks.Instance.KeepHandler("ControlAdded", _ByteViewer, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e); }));
		}

		[DispId(266)]
		public void Remove_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event)
		{
			// The type argument must be System.Windows.Forms.ControlEventHandler, the same type
			// the add side wrapped with. -= on ControlAdded accepts only that delegate type.
			if (Event != null)
				_ByteViewer.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ByteViewer, Event, null);
		}

		/// <summary>
		/// The pointer and delegate overloads carry no argument types. Any conversion of
		/// ControlEventArgs for host callbacks therefore happens inside ClrEventCallbacks, not
		/// here.
		/// </summary>
		[DispId(267)]
		public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ByteViewer, DelphiObject, FunctionPointer);
		}

		[DispId(268)]
		public void Remove_ControlAdded(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ByteViewer, FunctionPointer);
		}
		[DispId(269)]
		public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ByteViewer, DelphiObject, ADelegate);
		}

		[DispId(270)]
		public void Remove_ControlAdded(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ByteViewer, ADelegate);
		}

		/// <summary>
		/// ControlRemoved mirrors ControlAdded at IDs 271 to 276 under its own name key. Its
		/// removals must use "ControlRemoved" to find the wrappers added here.
		/// </summary>
		[DispId(271)]
		public void Add_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event)
		{
			if (Event != null)
				_ByteViewer.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler("ControlRemoved", _ByteViewer, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e); }));
		}

		[DispId(272)]
		public void Remove_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event)
		{
			// As with ControlAdded, the generic argument names the WinForms delegate type, because
			// that is the type stored on the add side and accepted by the event.
			if (Event != null)
				_ByteViewer.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ByteViewer, Event, null);
		}

		[DispId(273)]
		public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ByteViewer, DelphiObject, FunctionPointer);
		}

		[DispId(274)]
		public void Remove_ControlRemoved(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ByteViewer, FunctionPointer);
		}
		[DispId(275)]
		public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ByteViewer, DelphiObject, ADelegate);
		}

		[DispId(276)]
		public void Remove_ControlRemoved(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ByteViewer, ADelegate);
		}

		/// <summary>
		/// The drag events pair the VallaRel DragEventHandler_Forms on the caller side with
		/// System.Windows.Forms.DragEventHandler on the control side. DragDrop uses IDs 277 to 282.
		/// </summary>
		[DispId(277)]
		public void Add_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
			// Each raise converts the WinForms DragEventArgs to DragEventArgs_Forms before calling
			// the caller's handler. The handler receives the converted object, not the WinForms
			// one.
			if (Event != null)
				_ByteViewer.DragDrop += ClrEventCallbacks.Instance.KeepHandler("DragDrop", _ByteViewer, Event, new System.Windows.Forms.DragEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e); }));
		}

		[DispId(278)]
		public void Remove_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
			// TakeHandler is asked for a System.Windows.Forms.DragEventHandler, the wrapper type
			// created in Add_DragDrop, and is keyed by the caller's DragEventHandler_Forms.
			if (Event != null)
				_ByteViewer.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ByteViewer, Event, null);
		}

		[DispId(279)]
		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ByteViewer, DelphiObject, FunctionPointer);
		}

		[DispId(280)]
		public void Remove_DragDrop(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ByteViewer, FunctionPointer);
		}
		[DispId(281)]
		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ByteViewer, DelphiObject, ADelegate);
		}

		[DispId(282)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ByteViewer, ADelegate);
		}

		/// <summary>
		/// DragEnter at IDs 283 to 288 uses the same conversion as DragDrop, under its own
		/// "DragEnter" key.
		/// </summary>
		[DispId(283)]
		public void Add_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
			if (Event != null)
				_ByteViewer.DragEnter += ClrEventCallbacks.Instance.KeepHandler("DragEnter", _ByteViewer, Event, new System.Windows.Forms.DragEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e); }));
		}

		[DispId(284)]
		public void Remove_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
			// The name literal here must equal the one in Add_DragEnter for the stored wrapper to
			// be found.
			if (Event != null)
				_ByteViewer.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ByteViewer, Event, null);
		}

		[DispId(285)]
		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ByteViewer, DelphiObject, FunctionPointer);
		}

		[DispId(286)]
		public void Remove_DragEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ByteViewer, FunctionPointer);
		}
		[DispId(287)]
		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ByteViewer, DelphiObject, ADelegate);
		}

		[DispId(288)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ByteViewer, ADelegate);
		}

		/// <summary>
		/// DragOver continues the numbering at 193 + 6 × 16 = 289.
		/// </summary>
		[DispId(289)]
		public void Add_DragOver(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
			// As with the other events, a null handler is skipped, and the wrapper is attached
			// only after KeepHandler returns it. The cast to DragEventArgs_Forms runs each time
			// DragOver fires.
			if (Event != null)
				_ByteViewer.DragOver += ClrEventCallbacks.Instance.KeepHandler("DragOver", _ByteViewer, Event, new System.Windows.Forms.DragEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e); }));
		}

	}
}
