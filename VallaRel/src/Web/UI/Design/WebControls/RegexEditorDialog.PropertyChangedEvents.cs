/*
 * Exposes the property-changed events of the wrapped _RegexEditorDialog to COM callers through
 * explicit add and remove methods, each tagged with its own DispId. Each event gets three
 * add/remove pairs. The first pair takes a managed EventHandler and attaches a forwarding wrapper
 * to the dialog's real event through ClrEventCallbacks.Instance.KeepHandler and TakeHandler. The
 * second pair takes a DelphiObject handle and a function pointer, and the third takes a
 * DelphiObject handle and a Delegate; both go to RegisterEventCallBack and
 * UnRegisterEventCallBack. Every call passes the event name string and the dialog instance, so
 * each event's name string must match the dialog event it refers to.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace VallaRel.Web.UI.Design.WebControls
{
	public partial class RegexEditorDialog : IClrObject
	{
		/// <summary>
		/// BackColorChanged uses DispIds 283 to 288. Every event here takes six consecutive ids in
		/// this order: add-handler, remove-handler, add-pointer, remove-pointer, add-delegate,
		/// remove-delegate. So the event at zero-based position n starts at 283 + 6n. These
		/// overloads share a name, and COM dispatch cannot choose among overloads by parameter
		/// type, so the distinct DispId is what lets a late-bound caller reach a specific overload.
		/// </summary>
		[DispId(283)]
		public void Add_BackColorChanged(EventHandler Event)
		{
			// A null Event returns without touching the dialog, so a null invocation never reaches
			// the wrapper. Otherwise the anonymous method captures Event and forwards sender and e
			// unchanged. KeepHandler receives the event name, the dialog, the caller's handler and
			// that wrapper, and its return value is what gets attached. The string
			// "BackColorChanged" therefore has to stay in step with the event on the left of +=.
			if (Event != null) _RegexEditorDialog.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		/// <summary>
		/// Undoes Add_BackColorChanged(EventHandler) for the same handler, passing the same name
		/// string and dialog that the add used.
		/// </summary>
		[DispId(284)]
		public void Remove_BackColorChanged(EventHandler Event)
		{
			// The wrapper built here is a new closure over its own captured Event. C# delegate
			// equality compares target objects, so this wrapper never equals the one built at add
			// time. Detaching therefore relies on the delegate that TakeHandler returns, not on
			// this fresh wrapper. A null Event is ignored, as in the add.
			if (Event != null) _RegexEditorDialog.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		/// <summary>
		/// Native subscription path. DelphiObject and FunctionPointer go straight to
		/// RegisterEventCallBack with no null or zero check here, along with the event name and the
		/// dialog. This method does not use += on the dialog's event itself.
		/// </summary>
		[DispId(285)]
		public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Unregistering passes only the function pointer, not DelphiObject, so the pointer, event
		/// name and dialog are all this call gives UnRegisterEventCallBack to find the entry.
		/// </summary>
		[DispId(286)]
		public void Remove_BackColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _RegexEditorDialog, FunctionPointer);
		}

		/// <summary>
		/// Same registration call as the pointer overload, but with a managed Delegate as the
		/// callback. DelphiObject is passed alongside it unchanged.
		/// </summary>
		[DispId(287)]
		public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Counterpart of the Delegate add. As with the pointer removal, no DelphiObject is
		/// supplied, so the delegate together with the name and dialog is what is handed over.
		/// </summary>
		[DispId(288)]
		public void Remove_BackColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _RegexEditorDialog, ADelegate);
		}

		/// <summary>
		/// BackgroundImageChanged uses ids 289 to 294 (283 + 6 × 1). Its six methods follow the
		/// BackColorChanged pattern and differ only in the name string and the dialog event they
		/// touch.
		/// </summary>
		[DispId(289)]
		public void Add_BackgroundImageChanged(EventHandler Event)
		{
			// Null handlers are skipped. The name string matches the one used in
			// Remove_BackgroundImageChanged, so add and remove reach ClrEventCallbacks with the
			// same name and dialog.
			if (Event != null) _RegexEditorDialog.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(290)]
		public void Remove_BackgroundImageChanged(EventHandler Event)
		{
			// A fresh wrapper closure is built here as well, so the delegate actually removed is
			// whatever TakeHandler returns.
			if (Event != null) _RegexEditorDialog.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(291)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}

		[DispId(292)]
		public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _RegexEditorDialog, FunctionPointer);
		}

		[DispId(293)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}

		[DispId(294)]
		public void Remove_BackgroundImageChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _RegexEditorDialog, ADelegate);
		}

		/// <summary>
		/// BackgroundImageLayoutChanged uses ids 295 to 300 (283 + 6 × 2), in the same six-slot
		/// order.
		/// </summary>
		[DispId(295)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(296)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
		{
			// As in the other handler removals, -= applies TakeHandler's result, because the new
			// anonymous wrapper here cannot equal the one attached earlier.
			if (Event != null) _RegexEditorDialog.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(297)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}

		[DispId(298)]
		public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _RegexEditorDialog, FunctionPointer);
		}

		[DispId(299)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}

		[DispId(300)]
		public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _RegexEditorDialog, ADelegate);
		}

		/// <summary>
		/// BindingContextChanged uses ids 301 to 306 (283 + 6 × 3).
		/// </summary>
		[DispId(301)]
		public void Add_BindingContextChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(302)]
		public void Remove_BindingContextChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		/// <summary>
		/// The handle and pointer pass through unchecked. Any validation of a zero pointer happens
		/// inside RegisterEventCallBack, if at all.
		/// </summary>
		[DispId(303)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}

		[DispId(304)]
		public void Remove_BindingContextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _RegexEditorDialog, FunctionPointer);
		}

		[DispId(305)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}

		[DispId(306)]
		public void Remove_BindingContextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _RegexEditorDialog, ADelegate);
		}

		/// <summary>
		/// CausesValidationChanged uses ids 307 to 312 (283 + 6 × 4).
		/// </summary>
		[DispId(307)]
		public void Add_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(308)]
		public void Remove_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(309)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal is by function pointer alone. A caller that registered the same pointer with
		/// different DelphiObject values gives no way to tell them apart here.
		/// </summary>
		[DispId(310)]
		public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _RegexEditorDialog, FunctionPointer);
		}

		[DispId(311)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}

		[DispId(312)]
		public void Remove_CausesValidationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _RegexEditorDialog, ADelegate);
		}

		/// <summary>
		/// ClientSizeChanged uses ids 313 to 318 (283 + 6 × 5). This is distinct from SizeChanged,
		/// which is registered under its own name further down.
		/// </summary>
		[DispId(313)]
		public void Add_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(314)]
		public void Remove_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(315)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}

		[DispId(316)]
		public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _RegexEditorDialog, FunctionPointer);
		}

		/// <summary>
		/// The Delegate overload is separate from the EventHandler overload: the delegate goes to
		/// RegisterEventCallBack rather than being wrapped and attached with += here.
		/// </summary>
		[DispId(317)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}

		[DispId(318)]
		public void Remove_ClientSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _RegexEditorDialog, ADelegate);
		}

		/// <summary>
		/// ContextMenuChanged uses ids 319 to 324 (283 + 6 × 6). Keep its name string distinct from
		/// ContextMenuStripChanged, which follows with the next six ids.
		/// </summary>
		[DispId(319)]
		public void Add_ContextMenuChanged(EventHandler Event)
		{
			// The captured Event is invoked with the dialog's own sender and EventArgs, so the
			// caller sees the dialog as sender.
			if (Event != null) _RegexEditorDialog.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(320)]
		public void Remove_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(321)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}

		[DispId(322)]
		public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _RegexEditorDialog, FunctionPointer);
		}

		[DispId(323)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}

		[DispId(324)]
		public void Remove_ContextMenuChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _RegexEditorDialog, ADelegate);
		}

		/// <summary>
		/// ContextMenuStripChanged uses ids 325 to 330 (283 + 6 × 7).
		/// </summary>
		[DispId(325)]
		public void Add_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(326)]
		public void Remove_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(327)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}

		[DispId(328)]
		public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _RegexEditorDialog, FunctionPointer);
		}

		[DispId(329)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}

		[DispId(330)]
		public void Remove_ContextMenuStripChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _RegexEditorDialog, ADelegate);
		}

		/// <summary>
		/// CursorChanged uses ids 331 to 336 (283 + 6 × 8).
		/// </summary>
		[DispId(331)]
		public void Add_CursorChanged(EventHandler Event)
		{
			// The null guard means adding null is a silent no-op. Nothing is passed to KeepHandler
			// in that case.
			if (Event != null) _RegexEditorDialog.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(332)]
		public void Remove_CursorChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(333)]
		public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}

		[DispId(334)]
		public void Remove_CursorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _RegexEditorDialog, FunctionPointer);
		}

		[DispId(335)]
		public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}

		[DispId(336)]
		public void Remove_CursorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _RegexEditorDialog, ADelegate);
		}

		/// <summary>
		/// DockChanged uses ids 337 to 342 (283 + 6 × 9).
		/// </summary>
		[DispId(337)]
		public void Add_DockChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(338)]
		public void Remove_DockChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(339)]
		public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}

		[DispId(340)]
		public void Remove_DockChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _RegexEditorDialog, FunctionPointer);
		}

		[DispId(341)]
		public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}

		[DispId(342)]
		public void Remove_DockChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _RegexEditorDialog, ADelegate);
		}

		/// <summary>
		/// EnabledChanged uses ids 343 to 348 (283 + 6 × 10).
		/// </summary>
		[DispId(343)]
		public void Add_EnabledChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(344)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
			// The same handler instance passed to the add should be passed here. Only that
			// handler, the name and the dialog reach TakeHandler.
			if (Event != null) _RegexEditorDialog.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(345)]
		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}

		[DispId(346)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _RegexEditorDialog, FunctionPointer);
		}

		[DispId(347)]
		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}

		[DispId(348)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _RegexEditorDialog, ADelegate);
		}

		/// <summary>
		/// FontChanged uses ids 349 to 354 (283 + 6 × 11).
		/// </summary>
		[DispId(349)]
		public void Add_FontChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(350)]
		public void Remove_FontChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(351)]
		public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}

		[DispId(352)]
		public void Remove_FontChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _RegexEditorDialog, FunctionPointer);
		}

		[DispId(353)]
		public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}

		[DispId(354)]
		public void Remove_FontChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _RegexEditorDialog, ADelegate);
		}

		/// <summary>
		/// ForeColorChanged is the thirteenth event, at position 12, so its first id is 283 + 6 ×
		/// 12 = 355 and its range runs to 360. Inserting a new event earlier in the sequence would
		/// shift every later id, which changes what COM callers bound to those numbers reach.
		/// </summary>
		[DispId(355)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(356)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(357)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}

		[DispId(358)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _RegexEditorDialog, FunctionPointer);
		}

		[DispId(359)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}

		[DispId(360)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _RegexEditorDialog, ADelegate);
		}

		/// <summary>
		/// LocationChanged uses ids 361 to 366 (283 + 6 × 13).
		/// </summary>
		[DispId(361)]
		public void Add_LocationChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(362)]
		public void Remove_LocationChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(363)]
		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}

		[DispId(364)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _RegexEditorDialog, FunctionPointer);
		}

		[DispId(365)]
		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}

		[DispId(366)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _RegexEditorDialog, ADelegate);
		}

		/// <summary>
		/// RegionChanged uses ids 367 to 372 (283 + 6 × 14).
		/// </summary>
		[DispId(367)]
		public void Add_RegionChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(368)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(369)]
		public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}

		[DispId(370)]
		public void Remove_RegionChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _RegexEditorDialog, FunctionPointer);
		}

		[DispId(371)]
		public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}

		[DispId(372)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _RegexEditorDialog, ADelegate);
		}

		/// <summary>
		/// RightToLeftChanged uses ids 373 to 378 (283 + 6 × 15).
		/// </summary>
		[DispId(373)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(374)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null) _RegexEditorDialog.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}

		[DispId(375)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
		}

		[DispId(376)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _RegexEditorDialog, FunctionPointer);
		}

		[DispId(377)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}

		[DispId(378)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _RegexEditorDialog, ADelegate);
		}

		/// <summary>
		/// SizeChanged follows at position 16, so its add-handler slot is 283 + 6 × 16 = 379. This
		/// id is one past RightToLeftChanged's last id, 378, keeping the sequence gap-free.
		/// </summary>
		[DispId(379)]
		public void Add_SizeChanged(EventHandler Event)
		{
			// Same pattern as the other handler adds: null is ignored, and otherwise the
			// forwarding wrapper goes through KeepHandler under the name "SizeChanged" before its
			// result is attached to the dialog's SizeChanged event.
			if (Event != null) _RegexEditorDialog.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _RegexEditorDialog, Event, delegate (object sender, System.EventArgs e) { Event(sender, e); });
		}
	}
}
