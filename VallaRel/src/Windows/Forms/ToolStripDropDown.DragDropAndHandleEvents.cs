/*
 * Lets a COM or Delphi caller attach and detach its own callbacks on the wrapped WinForms
 * drop-down held in _ToolStripDropDown, for drag, handle, paint, focus, layout, accessibility and
 * mouse events. Most events get up to six members with consecutive DispIds. Three members take a
 * managed handler, wrap it in a lambda and attach it with += or detach it with -= through
 * KeepHandler or TakeHandler. The others pass a native object and function pointer, or an object
 * and a Delegate, to RegisterEventCallBack and UnRegisterEventCallBack. Each pair of calls keys on
 * the same event-name string and the same control.
 */
using System;
using WForms = System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
public partial class ToolStripDropDown : IClrObject
{

//DragDrop
	[System.Runtime.InteropServices.DispId(423)]
	public void Add_DragDrop(DragEventHandler_Forms Event)
	{
		// A null handler makes the call a no-op. Nothing is attached and nothing is passed to
		// KeepHandler, so callers may pass null without getting an exception from this method.
		if (Event != null) {
			// KeepHandler receives the event name, the control and the caller's handler together
			// with the adapter lambda. The generic argument fixes the WinForms delegate type that
			// += needs. Whatever delegate it returns is what gets attached, so the later -= in
			// Remove_DragDrop must be handed that same delegate back to detach anything.
			this._ToolStripDropDown.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._ToolStripDropDown, Event, (sender, e) => {
				// The adapter casts the WinForms drag arguments to the argument type the caller's
				// handler is declared with. The sender is passed through unchanged, so the handler
				// sees the control itself and not this wrapper.
				Event(sender, (DragEventArgs_Forms)e);
			});
		}
	}

	/// <summary>
	/// Undoes Add_DragDrop(DragEventHandler_Forms) and must be given the same handler object that
	/// was added. That handler and the "DragDrop" string are the only things tying the two calls
	/// together.
	/// </summary>
	[System.Runtime.InteropServices.DispId(424)]
	public void Remove_DragDrop(DragEventHandler_Forms Event)
	{
		if (Event != null) {
			// This lambda is a new delegate and never equals the one built in Add_DragDrop. So -=
			// only detaches something when TakeHandler returns the delegate attached earlier. When
			// changing either member of the pair, keep the name, the control and the handler
			// argument identical.
			this._ToolStripDropDown.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (DragEventArgs_Forms)e);
			});
		}
	}
	
	/// <summary>
	/// Native-callback form of the subscription. The control's event is not touched here with += at
	/// all. Attaching and later invoking the function pointer with the given object is left
	/// entirely to RegisterEventCallBack, keyed by "DragDrop" and the control.
	/// </summary>
	[System.Runtime.InteropServices.DispId(425)]
	public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// No null or zero check is made on either pointer before it is handed on.
		ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._ToolStripDropDown, DelphiObject, FunctionPointer);
	}
	
	/// <summary>
	/// Removal takes only the function pointer, not the object pointer passed to Add_DragDrop. The
	/// registration is therefore matched by event name, control and function pointer alone.
	/// </summary>
	[System.Runtime.InteropServices.DispId(426)]
	public void Remove_DragDrop(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._ToolStripDropDown, FunctionPointer);
	}
	
	/// <summary>
	/// Same as the pointer form, except the callback is a managed Delegate paired with the native
	/// object pointer. Use Remove_DragDrop(Delegate) with the same Delegate to undo it.
	/// </summary>
	[System.Runtime.InteropServices.DispId(427)]
	public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
	{
		// Unlike the typed-handler overload, no adapter lambda or cast is built here. Converting
		// the event arguments for this Delegate, if any, happens outside this method.
		ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._ToolStripDropDown, DelphiObject, ADelegate);
	}
	
	[System.Runtime.InteropServices.DispId(428)]
	public void Remove_DragDrop(Delegate ADelegate)
	{
		// Matched only by event name, control and Delegate, since the object pointer is not passed
		// on removal.
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._ToolStripDropDown, ADelegate);
	}

//DragEnter
	[System.Runtime.InteropServices.DispId(429)]
	public void Add_DragEnter(DragEventHandler_Forms Event)
	{
		if (Event != null) {
			// Same wrapping as DragDrop. The string "DragEnter" must match in Add_DragEnter and
			// Remove_DragEnter, because it is the key shared by KeepHandler and TakeHandler.
			this._ToolStripDropDown.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (DragEventArgs_Forms)e);
			});
		}
	}

	[System.Runtime.InteropServices.DispId(430)]
	public void Remove_DragEnter(DragEventHandler_Forms Event)
	{
		if (Event != null) {
			// Detaches only the delegate TakeHandler returns for this name, control and handler. A
			// handler never added here leaves the event as it was, since -= with an unattached
			// delegate has no effect on a WinForms event.
			this._ToolStripDropDown.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (DragEventArgs_Forms)e);
			});
		}
	}
	
	[System.Runtime.InteropServices.DispId(431)]
	public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// Native registration for DragEnter. It uses the same path as the DragDrop pointer
		// overloads, with only the name key changed.
		ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._ToolStripDropDown, DelphiObject, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(432)]
	public void Remove_DragEnter(IntPtr FunctionPointer)
	{
		// Takes the function pointer alone, so it must be the same pointer value given to
		// Add_DragEnter.
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._ToolStripDropDown, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(433)]
	public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
	{
		// Delegate form for DragEnter. It pairs with Remove_DragEnter(Delegate) through the
		// "DragEnter" key and the control.
		ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._ToolStripDropDown, DelphiObject, ADelegate);
	}
	
	[System.Runtime.InteropServices.DispId(434)]
	public void Remove_DragEnter(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._ToolStripDropDown, ADelegate);
	}

//DragOver
	[System.Runtime.InteropServices.DispId(435)]
	public void Add_DragOver(DragEventHandler_Forms Event)
	{
		if (Event != null) {
			// DragOver uses the same drag argument cast as DragDrop and DragEnter. The adapter is
			// created on each call, so adding the same handler twice makes two KeepHandler calls.
			this._ToolStripDropDown.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (DragEventArgs_Forms)e);
			});
		}
	}

	[System.Runtime.InteropServices.DispId(436)]
	public void Remove_DragOver(DragEventHandler_Forms Event)
	{
		if (Event != null) {
			// The cast and the name here must stay identical to Add_DragOver. Only the name, the
			// control and Event reach TakeHandler as keys, and the lambda is not one of them.
			this._ToolStripDropDown.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (DragEventArgs_Forms)e);
			});
		}
	}
	
	[System.Runtime.InteropServices.DispId(437)]
	public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// Pointer registration for DragOver, keyed by name and control in the same way as the
		// other drag events.
		ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._ToolStripDropDown, DelphiObject, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(438)]
	public void Remove_DragOver(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._ToolStripDropDown, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(439)]
	public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
	{
		// Delegate registration for DragOver. No adapter is built here.
		ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._ToolStripDropDown, DelphiObject, ADelegate);
	}
	
	[System.Runtime.InteropServices.DispId(440)]
	public void Remove_DragOver(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._ToolStripDropDown, ADelegate);
	}

//DragLeave
	[System.Runtime.InteropServices.DispId(441)]
	public void Add_DragLeave(EventHandler Event)
	{
		if (Event != null) {
			// DragLeave carries plain EventArgs, so the adapter forwards e with no cast. The
			// generic argument becomes System.EventHandler instead of a WinForms delegate type.
			this._ToolStripDropDown.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, e);
			});
		}
	}

	[System.Runtime.InteropServices.DispId(442)]
	public void Remove_DragLeave(EventHandler Event)
	{
		if (Event != null) {
			// Mirrors Add_DragLeave, and its adapter does no cast either. Detaching again depends
			// on what TakeHandler returns for "DragLeave", the control and Event.
			this._ToolStripDropDown.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, e);
			});
		}
	}
	
	[System.Runtime.InteropServices.DispId(443)]
	public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// Pointer registration for DragLeave. RegisterEventCallBack sees the same arguments as for
		// the drag events, with a different name string.
		ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._ToolStripDropDown, DelphiObject, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(444)]
	public void Remove_DragLeave(IntPtr FunctionPointer)
	{
		// Removal matches on the "DragLeave" name, the control and the function pointer.
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._ToolStripDropDown, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(445)]
	public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._ToolStripDropDown, DelphiObject, ADelegate);
	}
	
	[System.Runtime.InteropServices.DispId(446)]
	public void Remove_DragLeave(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._ToolStripDropDown, ADelegate);
	}

//HandleCreated
	[System.Runtime.InteropServices.DispId(447)]
	public void Add_HandleCreated(EventHandler Event)
	{
		if (Event != null) {
			// HandleCreated fires when the control's window handle is made. Handlers attached
			// after that point run only if the handle is created again.
			this._ToolStripDropDown.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, e);
			});
		}
	}

	[System.Runtime.InteropServices.DispId(448)]
	public void Remove_HandleCreated(EventHandler Event)
	{
		if (Event != null) {
			// Mirrors Add_HandleCreated, with the name "HandleCreated" and System.EventHandler as
			// the delegate type.
			this._ToolStripDropDown.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, e);
			});
		}
	}
	
	[System.Runtime.InteropServices.DispId(449)]
	public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// Native registration for HandleCreated. Whatever callback RegisterEventCallBack sets up
		// follows that handle-creation timing too.
		ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", this._ToolStripDropDown, DelphiObject, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(450)]
	public void Remove_HandleCreated(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", this._ToolStripDropDown, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(451)]
	public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", this._ToolStripDropDown, DelphiObject, ADelegate);
	}
	
	[System.Runtime.InteropServices.DispId(452)]
	public void Remove_HandleCreated(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", this._ToolStripDropDown, ADelegate);
	}

//HandleDestroyed
	[System.Runtime.InteropServices.DispId(453)]
	public void Add_HandleDestroyed(EventHandler Event)
	{
		if (Event != null) {
			// HandleDestroyed runs while the control's handle is being torn down. A subscription
			// made through this overload stays attached until Remove_HandleDestroyed is called
			// with the same handler.
			this._ToolStripDropDown.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, e);
			});
		}
	}

	[System.Runtime.InteropServices.DispId(454)]
	public void Remove_HandleDestroyed(EventHandler Event)
	{
		if (Event != null) {
			// Needs the same Event object that was passed to Add_HandleDestroyed, because that
			// object is what TakeHandler is keyed on.
			this._ToolStripDropDown.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, e);
			});
		}
	}
	
	[System.Runtime.InteropServices.DispId(455)]
	public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// Native registration for HandleDestroyed, keyed by name and control.
		ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", this._ToolStripDropDown, DelphiObject, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(456)]
	public void Remove_HandleDestroyed(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", this._ToolStripDropDown, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(457)]
	public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", this._ToolStripDropDown, DelphiObject, ADelegate);
	}
	
	[System.Runtime.InteropServices.DispId(458)]
	public void Remove_HandleDestroyed(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", this._ToolStripDropDown, ADelegate);
	}

//Invalidated
	[System.Runtime.InteropServices.DispId(459)]
	public void Add_Invalidated(InvalidateEventHandler Event)
	{
		if (Event != null) {
			// Invalidated passes InvalidateEventArgs. The adapter casts e to that type before
			// calling Event, which matches the WinForms InvalidateEventHandler signature given as
			// the generic argument.
			this._ToolStripDropDown.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (InvalidateEventArgs)e);
			});
		}
	}

	[System.Runtime.InteropServices.DispId(460)]
	public void Remove_Invalidated(InvalidateEventHandler Event)
	{
		if (Event != null) {
			// Same name, generic type and cast as Add_Invalidated, so that TakeHandler is asked
			// for the matching registration.
			this._ToolStripDropDown.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (InvalidateEventArgs)e);
			});
		}
	}
	
	[System.Runtime.InteropServices.DispId(461)]
	public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// Pointer registration for Invalidated. It follows the same pattern as every other pointer
		// overload here.
		ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", this._ToolStripDropDown, DelphiObject, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(462)]
	public void Remove_Invalidated(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", this._ToolStripDropDown, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(463)]
	public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", this._ToolStripDropDown, DelphiObject, ADelegate);
	}
	
	[System.Runtime.InteropServices.DispId(464)]
	public void Remove_Invalidated(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", this._ToolStripDropDown, ADelegate);
	}
	
//PaddingChanged
	[System.Runtime.InteropServices.DispId(465)]
	public void Add_PaddingChanged(EventHandler Event)
	{
		if (Event != null) {
			// PaddingChanged uses plain EventArgs. As with DragLeave, e is forwarded unchanged and
			// System.EventHandler is the generic argument.
			this._ToolStripDropDown.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, e);
			});
		}
	}

	[System.Runtime.InteropServices.DispId(466)]
	public void Remove_PaddingChanged(EventHandler Event)
	{
		if (Event != null) {
			// Mirrors Add_PaddingChanged. A null handler skips the call entirely.
			this._ToolStripDropDown.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, e);
			});
		}
	}
	
	[System.Runtime.InteropServices.DispId(467)]
	public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// Native registration for PaddingChanged, keyed by name and control.
		ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", this._ToolStripDropDown, DelphiObject, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(468)]
	public void Remove_PaddingChanged(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", this._ToolStripDropDown, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(469)]
	public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", this._ToolStripDropDown, DelphiObject, ADelegate);
	}
	
	[System.Runtime.InteropServices.DispId(470)]
	public void Remove_PaddingChanged(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", this._ToolStripDropDown, ADelegate);
	}

//Paint
	[System.Runtime.InteropServices.DispId(471)]
	public void Add_Paint(PaintEventHandler Event)
	{
		if (Event != null) {
			// Paint hands the caller a PaintEventArgs cast from e. Any drawing the handler does
			// through those arguments happens during the control's own paint pass.
			this._ToolStripDropDown.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (PaintEventArgs)e);
			});
		}
	}

	[System.Runtime.InteropServices.DispId(472)]
	public void Remove_Paint(PaintEventHandler Event)
	{
		if (Event != null) {
			// Same generic type and cast as Add_Paint, so the removal asks TakeHandler under the
			// identical "Paint" key.
			this._ToolStripDropDown.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (PaintEventArgs)e);
			});
		}
	}
	
	[System.Runtime.InteropServices.DispId(473)]
	public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// Pointer registration for Paint. The native callback is tied to the name "Paint" and this
		// control.
		ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._ToolStripDropDown, DelphiObject, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(474)]
	public void Remove_Paint(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._ToolStripDropDown, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(475)]
	public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._ToolStripDropDown, DelphiObject, ADelegate);
	}
	
	[System.Runtime.InteropServices.DispId(476)]
	public void Remove_Paint(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._ToolStripDropDown, ADelegate);
	}

//QueryContinueDrag
	[System.Runtime.InteropServices.DispId(477)]
	public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
	{
		if (Event != null) {
			// QueryContinueDrag arguments are cast to the declared argument type of
			// QueryContinueDragEventHandler_Forms. The WinForms QueryContinueDragEventHandler type
			// is what += needs.
			this._ToolStripDropDown.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (QueryContinueDragEventArgs_Forms)e);
			});
		}
	}

	[System.Runtime.InteropServices.DispId(478)]
	public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
	{
		if (Event != null) {
			// The handler type, the cast and the name must stay in step with Add_QueryContinueDrag
			// for TakeHandler to pair the two calls.
			this._ToolStripDropDown.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (QueryContinueDragEventArgs_Forms)e);
			});
		}
	}
	
	[System.Runtime.InteropServices.DispId(479)]
	public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// Native registration for QueryContinueDrag, by name and control.
		ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._ToolStripDropDown, DelphiObject, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(480)]
	public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._ToolStripDropDown, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(481)]
	public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._ToolStripDropDown, DelphiObject, ADelegate);
	}
	
	[System.Runtime.InteropServices.DispId(482)]
	public void Remove_QueryContinueDrag(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._ToolStripDropDown, ADelegate);
	}

//QueryAccessibilityHelp
	[System.Runtime.InteropServices.DispId(483)]
	public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
	{
		if (Event != null) {
			// QueryAccessibilityHelp forwards e cast to QueryAccessibilityHelpEventArgs, matching
			// the generic WinForms delegate type given to KeepHandler.
			this._ToolStripDropDown.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (QueryAccessibilityHelpEventArgs)e);
			});
		}
	}

	[System.Runtime.InteropServices.DispId(484)]
	public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
	{
		if (Event != null) {
			// Mirrors Add_QueryAccessibilityHelp with the identical name, type and cast.
			this._ToolStripDropDown.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (QueryAccessibilityHelpEventArgs)e);
			});
		}
	}
	
	[System.Runtime.InteropServices.DispId(485)]
	public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// Pointer registration for QueryAccessibilityHelp, keyed by that exact string.
		ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._ToolStripDropDown, DelphiObject, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(486)]
	public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._ToolStripDropDown, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(487)]
	public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._ToolStripDropDown, DelphiObject, ADelegate);
	}
	
	[System.Runtime.InteropServices.DispId(488)]
	public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._ToolStripDropDown, ADelegate);
	}

//DoubleClick
	[System.Runtime.InteropServices.DispId(489)]
	public void Add_DoubleClick(EventHandler Event)
	{
		if (Event != null) {
			// DoubleClick carries plain EventArgs and forwards e unchanged. The mouse-specific
			// double click is handled separately by Add_MouseDoubleClick with MouseEventArgs.
			this._ToolStripDropDown.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, e);
			});
		}
	}

	[System.Runtime.InteropServices.DispId(490)]
	public void Remove_DoubleClick(EventHandler Event)
	{
		if (Event != null) {
			// Mirrors Add_DoubleClick. Detaching depends on TakeHandler returning the delegate
			// that was attached.
			this._ToolStripDropDown.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, e);
			});
		}
	}
	
	[System.Runtime.InteropServices.DispId(491)]
	public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// Native registration for DoubleClick under the "DoubleClick" key.
		ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._ToolStripDropDown, DelphiObject, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(492)]
	public void Remove_DoubleClick(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._ToolStripDropDown, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(493)]
	public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._ToolStripDropDown, DelphiObject, ADelegate);
	}
	
	[System.Runtime.InteropServices.DispId(494)]
	public void Remove_DoubleClick(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._ToolStripDropDown, ADelegate);
	}
	
//GotFocus

	[System.Runtime.InteropServices.DispId(495)]
	public void Add_GotFocus(EventHandler Event)
	{
		if (Event != null) {
			// GotFocus uses System.EventHandler with no cast on e.
			this._ToolStripDropDown.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, e);
			});
		}
	}

	[System.Runtime.InteropServices.DispId(496)]
	public void Remove_GotFocus(EventHandler Event)
	{
		if (Event != null) {
			// Same name and delegate type as Add_GotFocus, so TakeHandler gets matching keys.
			this._ToolStripDropDown.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, e);
			});
		}
	}
	
	[System.Runtime.InteropServices.DispId(497)]
	public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// Pointer registration for GotFocus.
		ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._ToolStripDropDown, DelphiObject, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(498)]
	public void Remove_GotFocus(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._ToolStripDropDown, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(499)]
	public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._ToolStripDropDown, DelphiObject, ADelegate);
	}
	
	[System.Runtime.InteropServices.DispId(500)]
	public void Remove_GotFocus(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._ToolStripDropDown, ADelegate);
	}

//Layout
	[System.Runtime.InteropServices.DispId(501)]
	public void Add_Layout(LayoutEventHandler Event)
	{
		if (Event != null) {
			// Layout casts e to LayoutEventArgs, the argument type of the WinForms
			// LayoutEventHandler named in the generic argument.
			this._ToolStripDropDown.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (LayoutEventArgs)e);
			});
		}
	}

	[System.Runtime.InteropServices.DispId(502)]
	public void Remove_Layout(LayoutEventHandler Event)
	{
		if (Event != null) {
			// Mirrors Add_Layout in name, type and cast.
			this._ToolStripDropDown.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (LayoutEventArgs)e);
			});
		}
	}
	
	[System.Runtime.InteropServices.DispId(503)]
	public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// Native registration for Layout, by name and control.
		ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", this._ToolStripDropDown, DelphiObject, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(504)]
	public void Remove_Layout(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", this._ToolStripDropDown, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(505)]
	public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", this._ToolStripDropDown, DelphiObject, ADelegate);
	}
	
	[System.Runtime.InteropServices.DispId(506)]
	public void Remove_Layout(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", this._ToolStripDropDown, ADelegate);
	}

//LostFocus
	[System.Runtime.InteropServices.DispId(507)]
	public void Add_LostFocus(EventHandler Event)
	{
		if (Event != null) {
			// LostFocus uses plain EventArgs, so e is forwarded as is.
			this._ToolStripDropDown.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, e);
			});
		}
	}

	[System.Runtime.InteropServices.DispId(508)]
	public void Remove_LostFocus(EventHandler Event)
	{
		if (Event != null) {
			// Must receive the same Event as Add_LostFocus for TakeHandler to find that
			// registration.
			this._ToolStripDropDown.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, e);
			});
		}
	}
	
	[System.Runtime.InteropServices.DispId(509)]
	public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// Pointer registration for LostFocus.
		ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._ToolStripDropDown, DelphiObject, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(510)]
	public void Remove_LostFocus(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._ToolStripDropDown, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(511)]
	public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._ToolStripDropDown, DelphiObject, ADelegate);
	}
	
	[System.Runtime.InteropServices.DispId(512)]
	public void Remove_LostFocus(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._ToolStripDropDown, ADelegate);
	}

//MouseClick
	[System.Runtime.InteropServices.DispId(513)]
	public void Add_MouseClick(MouseEventHandler Event)
	{
		if (Event != null) {
			// MouseClick casts e to MouseEventArgs, matching the WinForms MouseEventHandler
			// generic argument.
			this._ToolStripDropDown.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (MouseEventArgs)e);
			});
		}
	}

	[System.Runtime.InteropServices.DispId(514)]
	public void Remove_MouseClick(MouseEventHandler Event)
	{
		if (Event != null) {
			// Mirrors Add_MouseClick in name, type and cast.
			this._ToolStripDropDown.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (MouseEventArgs)e);
			});
		}
	}
	
	[System.Runtime.InteropServices.DispId(515)]
	public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// Native registration for MouseClick under its name key.
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", this._ToolStripDropDown, DelphiObject, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(516)]
	public void Remove_MouseClick(IntPtr FunctionPointer)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", this._ToolStripDropDown, FunctionPointer);
	}
	
	[System.Runtime.InteropServices.DispId(517)]
	public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", this._ToolStripDropDown, DelphiObject, ADelegate);
	}
	
	[System.Runtime.InteropServices.DispId(518)]
	public void Remove_MouseClick(Delegate ADelegate)
	{
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", this._ToolStripDropDown, ADelegate);
	}

//MouseDoubleClick
	[System.Runtime.InteropServices.DispId(519)]
	public void Add_MouseDoubleClick(MouseEventHandler Event)
	{
		if (Event != null) {
			// MouseDoubleClick shares the MouseEventArgs cast and handler type with MouseClick.
			// Only the event and the name string differ.
			this._ToolStripDropDown.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (MouseEventArgs)e);
			});
		}
	}

	[System.Runtime.InteropServices.DispId(520)]
	public void Remove_MouseDoubleClick(MouseEventHandler Event)
	{
		if (Event != null) {
			// Mirrors Add_MouseDoubleClick. A null handler leaves everything untouched.
			this._ToolStripDropDown.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", this._ToolStripDropDown, Event, (sender, e) => {
				Event(sender, (MouseEventArgs)e);
			});
		}
	}
	
	[System.Runtime.InteropServices.DispId(521)]
	public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
	{
		// Native registration for MouseDoubleClick, keyed by "MouseDoubleClick" and the control
		// like every other pointer overload here.
		ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", this._ToolStripDropDown, DelphiObject, FunctionPointer);
	}
}
}
