/*
 * Exposes the wrapped combo box's events to COM callers as add and remove methods, each with a
 * fixed DispId. Most events offer three ways to attach. A managed handler is wrapped in a delegate
 * of the exact System.Windows.Forms event type, passed through
 * ClrEventCallbacks.Instance.KeepHandler, and added to _ComboBox. A DelphiObject with a
 * FunctionPointer, or a DelphiObject with a Delegate, is handed to RegisterEventCallBack with the
 * event's name as a string. Removal goes back through the same singleton with TakeHandler or
 * UnRegisterEventCallBack, so a remove call must name the same event and pass the same handler,
 * pointer or delegate used to add.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    public partial class ComboBox : IClrObject
    {
		/// <summary>
		/// COM has no overloading, so a dispatch caller tells the same-named Add_ and Remove_
		/// methods apart only by these numbers. For each event the IDs run in order: managed add
		/// and remove where present, then pointer add and remove, then delegate add and remove.
		/// Renumbering one breaks any caller bound to the old ID.
		/// </summary>
		[DispId(126)]
		public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // The event is named only by the string "DoubleClick", which the compiler does not
            // check against the control's events, so it must match the event name exactly. It is
            // passed with _ComboBox, the DelphiObject handle and the raw FunctionPointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ComboBox, DelphiObject, FunctionPointer);
		}			
		/// <summary>
		/// Only FunctionPointer is passed, not DelphiObject, so the object handle given at
		/// registration plays no part in what UnRegisterEventCallBack is asked to remove.
		/// </summary>
		[DispId(127)]
		public void Remove_DoubleClick(IntPtr FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ComboBox, FunctionPointer);
		}			
		/// <summary>
		/// Same registration as the pointer form above, but the callback arrives as a Delegate.
		/// DispId 128 against 126 is the only thing a dispatch caller has to choose between the two
		/// Add_DoubleClick overloads.
		/// </summary>
		[DispId(128)]
		public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate){ 
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ComboBox, DelphiObject,  ADelegate);
		}			
		/// <summary>
		/// To detach, pass the same Delegate that was given to the Delegate form of
		/// Add_DoubleClick, under the same event name.
		/// </summary>
		[DispId(129)]
		public void Remove_DoubleClick(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ComboBox,  ADelegate);
		}			
		/// <summary>
		/// The control raises DrawItem only when its DrawMode is an owner-draw mode, so a handler
		/// attached while DrawMode is Normal never runs.
		/// </summary>
		[DispId(130)]
		public void Add_DrawItem(DrawItemEventHandler Event){ 
            // A null handler is ignored. Without this check, a wrapper closing over null would be
            // attached and would throw NullReferenceException the first time the event is raised.
            if (Event != null){  
                // The anonymous method has the exact System.Windows.Forms.DrawItemEventHandler
                // signature and forwards sender and the args to Event. KeepHandler receives the
                // event name, the control, the caller's handler and this wrapper, and the delegate
                // it returns is what gets added. Full qualification pins the type to
                // System.Windows.Forms, since inside VallaRel.Windows.Forms a short name binds
                // first to a type of that namespace, as ComboBox does here.
                _ComboBox.DrawItem += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DrawItemEventHandler>("DrawItem", _ComboBox, Event, delegate(Object sender, System.Windows.Forms.DrawItemEventArgs e){ Event(sender, (DrawItemEventArgs)(e));});
            }
		}			
		[DispId(131)]
		public void Remove_DrawItem(DrawItemEventHandler Event){
            // Null is skipped here too, matching the add side, so a null passed to remove changes
            // nothing.
            if (Event != null){  
                // Each call creates a new closure, so this wrapper is a different delegate
                // instance from the one built in Add_DrawItem and would not match it under -= on
                // its own. What is detached is whatever TakeHandler returns for this event name,
                // control and handler, so the caller must pass the same handler instance it added.
                _ComboBox.DrawItem -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DrawItemEventHandler>("DrawItem", _ComboBox, Event, delegate(Object sender, System.Windows.Forms.DrawItemEventArgs e){ Event(sender, (DrawItemEventArgs)(e));});
            }
		}			
		[DispId(132)]
		public void Add_DrawItem(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // Pointer form for DrawItem. The string "DrawItem" has to stay identical between this
            // method and Remove_DrawItem(IntPtr) or the removal will not refer to the same event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DrawItem", _ComboBox, DelphiObject, FunctionPointer);
		}			
		[DispId(133)]
		public void Remove_DrawItem(IntPtr FunctionPointer){
            // Takes no DelphiObject, so removal is identified by event name, control and function
            // pointer alone.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawItem", _ComboBox, FunctionPointer);
		}			
		[DispId(134)]
		public void Add_DrawItem(IntPtr DelphiObject, Delegate ADelegate){ 
            // Delegate form for DrawItem, registered under the same name string as the pointer
            // form.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DrawItem", _ComboBox, DelphiObject,  ADelegate);
		}			
		[DispId(135)]
		public void Remove_DrawItem(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawItem", _ComboBox,  ADelegate);
		}			
		/// <summary>
		/// DropDown is raised as the list portion opens; DropDownClosed, further down, is raised
		/// when it closes, so state a handler sets here can be cleared in the other.
		/// </summary>
		[DispId(136)]
		public void Add_DropDown(EventHandler Event){ 
            // Null guard, for the same reason as in Add_DrawItem.
            if (Event != null){  
                // Same wrapping as for DrawItem, with System.EventHandler as the event type. When
                // EventArgs binds to System.EventArgs the cast is an identity conversion, so the
                // args object the control raised is the one the caller sees.
                _ComboBox.DropDown += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDown", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(137)]
		public void Remove_DropDown(EventHandler Event){
            if (Event != null){  
                // A fresh wrapper again; the delegate detached is the one TakeHandler returns, not
                // this new instance.
                _ComboBox.DropDown -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDown", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(138)]
		public void Add_DropDown(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // Pointer registration for DropDown under the name string "DropDown".
            ClrEventCallbacks.Instance.RegisterEventCallBack("DropDown", _ComboBox, DelphiObject, FunctionPointer);
		}			
		[DispId(139)]
		public void Remove_DropDown(IntPtr FunctionPointer){
            // Removal is by name, control and FunctionPointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDown", _ComboBox, FunctionPointer);
		}			
		[DispId(140)]
		public void Add_DropDown(IntPtr DelphiObject, Delegate ADelegate){ 
            // Delegate registration for DropDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DropDown", _ComboBox, DelphiObject,  ADelegate);
		}			
		[DispId(141)]
		public void Remove_DropDown(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDown", _ComboBox,  ADelegate);
		}			
		/// <summary>
		/// The control raises MeasureItem only when DrawMode is OwnerDrawVariable. The handler
		/// reports each item's size through the args, so its answer reaches the control only if it
		/// writes to the object the control reads back.
		/// </summary>
		[DispId(142)]
		public void Add_MeasureItem(MeasureItemEventHandler Event){ 
            if (Event != null){  
                // When (MeasureItemEventArgs)(e) is a reference conversion, the caller's handler
                // gets the same args object the control raised, so ItemHeight and ItemWidth set
                // there are what the control uses for that item.
                _ComboBox.MeasureItem += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MeasureItemEventHandler>("MeasureItem", _ComboBox, Event, delegate(Object sender, System.Windows.Forms.MeasureItemEventArgs e){ Event(sender, (MeasureItemEventArgs)(e));});
            }
		}			
		[DispId(143)]
		public void Remove_MeasureItem(MeasureItemEventHandler Event){
            if (Event != null){  
                // Pass the handler instance given to Add_MeasureItem; the wrapper built here only
                // matters as an argument to TakeHandler.
                _ComboBox.MeasureItem -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MeasureItemEventHandler>("MeasureItem", _ComboBox, Event, delegate(Object sender, System.Windows.Forms.MeasureItemEventArgs e){ Event(sender, (MeasureItemEventArgs)(e));});
            }
		}			
		[DispId(144)]
		public void Add_MeasureItem(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // Pointer form for MeasureItem; like the other pointer forms it does no null check on
            // FunctionPointer or DelphiObject here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MeasureItem", _ComboBox, DelphiObject, FunctionPointer);
		}			
		[DispId(145)]
		public void Remove_MeasureItem(IntPtr FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MeasureItem", _ComboBox, FunctionPointer);
		}			
		[DispId(146)]
		public void Add_MeasureItem(IntPtr DelphiObject, Delegate ADelegate){ 
            // Delegate form for MeasureItem, registered under the same "MeasureItem" string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MeasureItem", _ComboBox, DelphiObject,  ADelegate);
		}			
		[DispId(147)]
		public void Remove_MeasureItem(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MeasureItem", _ComboBox,  ADelegate);
		}			
		/// <summary>
		/// SelectedIndexChanged fires for any change of SelectedIndex, including changes made from
		/// code. SelectionChangeCommitted, below, fires only for selections the user commits, so
		/// choose by which of the two the caller has to react to.
		/// </summary>
		[DispId(148)]
		public void Add_SelectedIndexChanged(EventHandler Event){ 
            if (Event != null){  
                // Same closure-and-KeepHandler pattern as the other managed forms; adding the same
                // handler twice produces two wrappers, and what happens to the second depends on
                // what KeepHandler returns.
                _ComboBox.SelectedIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectedIndexChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(149)]
		public void Remove_SelectedIndexChanged(EventHandler Event){
            if (Event != null){  
                // Detaches via the delegate from TakeHandler for "SelectedIndexChanged".
                _ComboBox.SelectedIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectedIndexChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(150)]
		public void Add_SelectedIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // Pointer form for SelectedIndexChanged, keyed by the name string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedIndexChanged", _ComboBox, DelphiObject, FunctionPointer);
		}			
		[DispId(151)]
		public void Remove_SelectedIndexChanged(IntPtr FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedIndexChanged", _ComboBox, FunctionPointer);
		}			
		[DispId(152)]
		public void Add_SelectedIndexChanged(IntPtr DelphiObject, Delegate ADelegate){ 
            // Delegate form for SelectedIndexChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedIndexChanged", _ComboBox, DelphiObject,  ADelegate);
		}			
		[DispId(153)]
		public void Remove_SelectedIndexChanged(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedIndexChanged", _ComboBox,  ADelegate);
		}			
		/// <summary>
		/// SelectionChangeCommitted is raised for user-driven selection changes, not for
		/// SelectedIndex set from code.
		/// </summary>
		[DispId(154)]
		public void Add_SelectionChangeCommitted(EventHandler Event){ 
            if (Event != null){  
                // The event is named twice, once as the member after _ComboBox and once as the
                // string for KeepHandler; both must refer to the same event for TakeHandler to
                // find the entry later.
                _ComboBox.SelectionChangeCommitted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectionChangeCommitted", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(155)]
		public void Remove_SelectionChangeCommitted(EventHandler Event){
            if (Event != null){  
                // Removal mirrors the add above with TakeHandler and the same name string.
                _ComboBox.SelectionChangeCommitted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectionChangeCommitted", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(156)]
		public void Add_SelectionChangeCommitted(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // Pointer form for SelectionChangeCommitted.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionChangeCommitted", _ComboBox, DelphiObject, FunctionPointer);
		}			
		[DispId(157)]
		public void Remove_SelectionChangeCommitted(IntPtr FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionChangeCommitted", _ComboBox, FunctionPointer);
		}			
		[DispId(158)]
		public void Add_SelectionChangeCommitted(IntPtr DelphiObject, Delegate ADelegate){ 
            // Delegate form for SelectionChangeCommitted.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionChangeCommitted", _ComboBox, DelphiObject,  ADelegate);
		}			
		[DispId(159)]
		public void Remove_SelectionChangeCommitted(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionChangeCommitted", _ComboBox,  ADelegate);
		}			
		/// <summary>
		/// Raised when the DropDownStyle property gets a new value.
		/// </summary>
		[DispId(160)]
		public void Add_DropDownStyleChanged(EventHandler Event){ 
            if (Event != null){  
                // Same forwarding wrapper with System.EventHandler; the null check above keeps a
                // null Event out of the closure.
                _ComboBox.DropDownStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownStyleChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(161)]
		public void Remove_DropDownStyleChanged(EventHandler Event){
            if (Event != null){  
                // Detaches whatever TakeHandler returns for "DropDownStyleChanged", the control
                // and this handler.
                _ComboBox.DropDownStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownStyleChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(162)]
		public void Add_DropDownStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // Pointer form for DropDownStyleChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownStyleChanged", _ComboBox, DelphiObject, FunctionPointer);
		}			
		[DispId(163)]
		public void Remove_DropDownStyleChanged(IntPtr FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownStyleChanged", _ComboBox, FunctionPointer);
		}			
		[DispId(164)]
		public void Add_DropDownStyleChanged(IntPtr DelphiObject, Delegate ADelegate){ 
            // Delegate form for DropDownStyleChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownStyleChanged", _ComboBox, DelphiObject,  ADelegate);
		}			
		[DispId(165)]
		public void Remove_DropDownStyleChanged(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownStyleChanged", _ComboBox,  ADelegate);
		}			
		/// <summary>
		/// PaintEventArgs carries a Graphics that is valid only for the duration of the call, so a
		/// caller's handler must not keep it after returning.
		/// </summary>
		[DispId(166)]
		public void Add_Paint(PaintEventHandler Event){ 
            if (Event != null){  
                // The wrapper has the exact System.Windows.Forms.PaintEventHandler signature and
                // passes the args on, cast to the PaintEventArgs type the caller's handler
                // declares.
                _ComboBox.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ComboBox, Event, delegate(Object sender, System.Windows.Forms.PaintEventArgs e){ Event(sender, (PaintEventArgs)(e));});
            }
		}			
		[DispId(167)]
		public void Remove_Paint(PaintEventHandler Event){
            if (Event != null){  
                // Same handler instance as given to Add_Paint, otherwise TakeHandler gets a
                // different key.
                _ComboBox.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ComboBox, Event, delegate(Object sender, System.Windows.Forms.PaintEventArgs e){ Event(sender, (PaintEventArgs)(e));});
            }
		}			
		[DispId(168)]
		public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // Pointer form for Paint.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ComboBox, DelphiObject, FunctionPointer);
		}			
		[DispId(169)]
		public void Remove_Paint(IntPtr FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ComboBox, FunctionPointer);
		}			
		[DispId(170)]
		public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate){ 
            // Delegate form for Paint.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ComboBox, DelphiObject,  ADelegate);
		}			
		[DispId(171)]
		public void Remove_Paint(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ComboBox,  ADelegate);
		}			
		/// <summary>
		/// TextUpdate occurs when the control has formatted the text but before it is displayed.
		/// </summary>
		[DispId(172)]
		public void Add_TextUpdate(EventHandler Event){ 
            if (Event != null){  
                // Managed form for TextUpdate, same wrapping as the other EventHandler events.
                _ComboBox.TextUpdate += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextUpdate", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(173)]
		public void Remove_TextUpdate(EventHandler Event){
            if (Event != null){  
                // Detaches the delegate TakeHandler returns for "TextUpdate".
                _ComboBox.TextUpdate -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextUpdate", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(174)]
		public void Add_TextUpdate(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // Pointer form for TextUpdate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextUpdate", _ComboBox, DelphiObject, FunctionPointer);
		}			
		[DispId(175)]
		public void Remove_TextUpdate(IntPtr FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextUpdate", _ComboBox, FunctionPointer);
		}			
		[DispId(176)]
		public void Add_TextUpdate(IntPtr DelphiObject, Delegate ADelegate){ 
            // Delegate form for TextUpdate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextUpdate", _ComboBox, DelphiObject,  ADelegate);
		}			
		[DispId(177)]
		public void Remove_TextUpdate(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextUpdate", _ComboBox,  ADelegate);
		}			
		/// <summary>
		/// DropDownClosed is raised when the list portion closes, the counterpart of DropDown
		/// above.
		/// </summary>
		[DispId(178)]
		public void Add_DropDownClosed(EventHandler Event){ 
            if (Event != null){  
                // Null-checked forwarding wrapper, kept through KeepHandler under
                // "DropDownClosed".
                _ComboBox.DropDownClosed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownClosed", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(179)]
		public void Remove_DropDownClosed(EventHandler Event){
            if (Event != null){  
                // Mirror of the add; name string, control and handler must match it.
                _ComboBox.DropDownClosed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownClosed", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(180)]
		public void Add_DropDownClosed(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // Pointer form for DropDownClosed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownClosed", _ComboBox, DelphiObject, FunctionPointer);
		}			
		[DispId(181)]
		public void Remove_DropDownClosed(IntPtr FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownClosed", _ComboBox, FunctionPointer);
		}			
		[DispId(182)]
		public void Add_DropDownClosed(IntPtr DelphiObject, Delegate ADelegate){ 
            // Delegate form for DropDownClosed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownClosed", _ComboBox, DelphiObject,  ADelegate);
		}			
		[DispId(183)]
		public void Remove_DropDownClosed(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownClosed", _ComboBox,  ADelegate);
		}			
		/// <summary>
		/// DataSourceChanged, DisplayMemberChanged and ValueMemberChanged come from ListControl and
		/// are raised when those properties get new values.
		/// </summary>
		[DispId(184)]
		public void Add_DataSourceChanged(EventHandler Event){ 
            if (Event != null){  
                // Same wrapping as for the other System.EventHandler events.
                _ComboBox.DataSourceChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(185)]
		public void Remove_DataSourceChanged(EventHandler Event){
            if (Event != null){  
                // Detaches via TakeHandler for "DataSourceChanged".
                _ComboBox.DataSourceChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(186)]
		public void Add_DataSourceChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // Pointer form for DataSourceChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _ComboBox, DelphiObject, FunctionPointer);
		}			
		[DispId(187)]
		public void Remove_DataSourceChanged(IntPtr FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _ComboBox, FunctionPointer);
		}			
		[DispId(188)]
		public void Add_DataSourceChanged(IntPtr DelphiObject, Delegate ADelegate){ 
            // Delegate form for DataSourceChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _ComboBox, DelphiObject,  ADelegate);
		}			
		[DispId(189)]
		public void Remove_DataSourceChanged(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _ComboBox,  ADelegate);
		}			
		/// <summary>
		/// Raised when DisplayMember gets a new value.
		/// </summary>
		[DispId(190)]
		public void Add_DisplayMemberChanged(EventHandler Event){ 
            if (Event != null){  
                // Forwarding wrapper kept under "DisplayMemberChanged".
                _ComboBox.DisplayMemberChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplayMemberChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(191)]
		public void Remove_DisplayMemberChanged(EventHandler Event){
            if (Event != null){  
                _ComboBox.DisplayMemberChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplayMemberChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(192)]
		public void Add_DisplayMemberChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // Pointer form for DisplayMemberChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayMemberChanged", _ComboBox, DelphiObject, FunctionPointer);
		}			
		[DispId(193)]
		public void Remove_DisplayMemberChanged(IntPtr FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayMemberChanged", _ComboBox, FunctionPointer);
		}			
		[DispId(194)]
		public void Add_DisplayMemberChanged(IntPtr DelphiObject, Delegate ADelegate){ 
            ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayMemberChanged", _ComboBox, DelphiObject,  ADelegate);
		}			
		[DispId(195)]
		public void Remove_DisplayMemberChanged(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayMemberChanged", _ComboBox,  ADelegate);
		}			
		/// <summary>
		/// Format is raised per item so the handler can replace e.Value with what should be
		/// displayed. The change reaches the control only if the handler writes to the args object
		/// the control reads back.
		/// </summary>
		[DispId(196)]
		public void Add_Format(ListControlConvertEventHandler Event){ 
            if (Event != null){  
                // When (ListControlConvertEventArgs)(e) is a reference conversion, the caller's
                // handler receives the very object the control raised, so a Value it assigns is
                // the one displayed.
                _ComboBox.Format += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ListControlConvertEventHandler>("Format", _ComboBox, Event, delegate(Object sender, System.Windows.Forms.ListControlConvertEventArgs e){ Event(sender, (ListControlConvertEventArgs)(e));});
            }
		}			
		[DispId(197)]
		public void Remove_Format(ListControlConvertEventHandler Event){
            if (Event != null){  
                // Detaches via TakeHandler for "Format"; pass the handler used in Add_Format.
                _ComboBox.Format -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ListControlConvertEventHandler>("Format", _ComboBox, Event, delegate(Object sender, System.Windows.Forms.ListControlConvertEventArgs e){ Event(sender, (ListControlConvertEventArgs)(e));});
            }
		}			
		[DispId(198)]
		public void Add_Format(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // Pointer form for Format; a callback here has to set the value on the args it is
            // given for the displayed text to change.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Format", _ComboBox, DelphiObject, FunctionPointer);
		}			
		[DispId(199)]
		public void Remove_Format(IntPtr FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Format", _ComboBox, FunctionPointer);
		}			
		[DispId(200)]
		public void Add_Format(IntPtr DelphiObject, Delegate ADelegate){ 
            // Delegate form for Format.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Format", _ComboBox, DelphiObject,  ADelegate);
		}			
		[DispId(201)]
		public void Remove_Format(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Format", _ComboBox,  ADelegate);
		}			
		/// <summary>
		/// FormatInfoChanged, FormatStringChanged and FormattingEnabledChanged are raised when the
		/// FormatInfo, FormatString and FormattingEnabled properties change.
		/// </summary>
		[DispId(202)]
		public void Add_FormatInfoChanged(EventHandler Event){ 
            if (Event != null){  
                // Forwarding wrapper kept under "FormatInfoChanged".
                _ComboBox.FormatInfoChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FormatInfoChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(203)]
		public void Remove_FormatInfoChanged(EventHandler Event){
            if (Event != null){  
                _ComboBox.FormatInfoChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FormatInfoChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(204)]
		public void Add_FormatInfoChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // Pointer form for FormatInfoChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormatInfoChanged", _ComboBox, DelphiObject, FunctionPointer);
		}			
		[DispId(205)]
		public void Remove_FormatInfoChanged(IntPtr FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatInfoChanged", _ComboBox, FunctionPointer);
		}			
		[DispId(206)]
		public void Add_FormatInfoChanged(IntPtr DelphiObject, Delegate ADelegate){ 
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormatInfoChanged", _ComboBox, DelphiObject,  ADelegate);
		}			
		[DispId(207)]
		public void Remove_FormatInfoChanged(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatInfoChanged", _ComboBox,  ADelegate);
		}			
		[DispId(208)]
		public void Add_FormatStringChanged(EventHandler Event){ 
            if (Event != null){  
                // Forwarding wrapper kept under "FormatStringChanged".
                _ComboBox.FormatStringChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FormatStringChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(209)]
		public void Remove_FormatStringChanged(EventHandler Event){
            if (Event != null){  
                _ComboBox.FormatStringChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FormatStringChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(210)]
		public void Add_FormatStringChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // Pointer form for FormatStringChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormatStringChanged", _ComboBox, DelphiObject, FunctionPointer);
		}			
		[DispId(211)]
		public void Remove_FormatStringChanged(IntPtr FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatStringChanged", _ComboBox, FunctionPointer);
		}			
		[DispId(212)]
		public void Add_FormatStringChanged(IntPtr DelphiObject, Delegate ADelegate){ 
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormatStringChanged", _ComboBox, DelphiObject,  ADelegate);
		}			
		[DispId(213)]
		public void Remove_FormatStringChanged(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatStringChanged", _ComboBox,  ADelegate);
		}			
		[DispId(214)]
		public void Add_FormattingEnabledChanged(EventHandler Event){ 
            if (Event != null){  
                // Forwarding wrapper kept under "FormattingEnabledChanged".
                _ComboBox.FormattingEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FormattingEnabledChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(215)]
		public void Remove_FormattingEnabledChanged(EventHandler Event){
            if (Event != null){  
                _ComboBox.FormattingEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FormattingEnabledChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(216)]
		public void Add_FormattingEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // Pointer form for FormattingEnabledChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormattingEnabledChanged", _ComboBox, DelphiObject, FunctionPointer);
		}			
		[DispId(217)]
		public void Remove_FormattingEnabledChanged(IntPtr FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormattingEnabledChanged", _ComboBox, FunctionPointer);
		}			
		[DispId(218)]
		public void Add_FormattingEnabledChanged(IntPtr DelphiObject, Delegate ADelegate){ 
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormattingEnabledChanged", _ComboBox, DelphiObject,  ADelegate);
		}			
		[DispId(219)]
		public void Remove_FormattingEnabledChanged(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormattingEnabledChanged", _ComboBox,  ADelegate);
		}			
		/// <summary>
		/// Raised when ValueMember gets a new value.
		/// </summary>
		[DispId(220)]
		public void Add_ValueMemberChanged(EventHandler Event){ 
            if (Event != null){  
                // Forwarding wrapper kept under "ValueMemberChanged".
                _ComboBox.ValueMemberChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ValueMemberChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(221)]
		public void Remove_ValueMemberChanged(EventHandler Event){
            if (Event != null){  
                _ComboBox.ValueMemberChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ValueMemberChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(222)]
		public void Add_ValueMemberChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // Pointer form for ValueMemberChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ValueMemberChanged", _ComboBox, DelphiObject, FunctionPointer);
		}			
		[DispId(223)]
		public void Remove_ValueMemberChanged(IntPtr FunctionPointer){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueMemberChanged", _ComboBox, FunctionPointer);
		}			
		[DispId(224)]
		public void Add_ValueMemberChanged(IntPtr DelphiObject, Delegate ADelegate){ 
            ClrEventCallbacks.Instance.RegisterEventCallBack("ValueMemberChanged", _ComboBox, DelphiObject,  ADelegate);
		}			
		[DispId(225)]
		public void Remove_ValueMemberChanged(Delegate ADelegate){
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueMemberChanged", _ComboBox,  ADelegate);
		}			
		/// <summary>
		/// SelectedValueChanged is raised as the control's SelectedValue changes.
		/// </summary>
		[DispId(226)]
		public void Add_SelectedValueChanged(EventHandler Event){ 
            if (Event != null){  
                // Null-checked forwarding wrapper kept under "SelectedValueChanged".
                _ComboBox.SelectedValueChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectedValueChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(227)]
		public void Remove_SelectedValueChanged(EventHandler Event){
            if (Event != null){  
                // Detaches the delegate TakeHandler returns for "SelectedValueChanged", the
                // control and this handler.
                _ComboBox.SelectedValueChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectedValueChanged", _ComboBox, Event, delegate(Object sender, System.EventArgs e){ Event(sender, (EventArgs)(e));});
            }
		}			
		[DispId(228)]
		public void Add_SelectedValueChanged(IntPtr DelphiObject, IntPtr FunctionPointer){ 
            // Registers FunctionPointer with the DelphiObject handle under "SelectedValueChanged";
            // the string must match the event name exactly, as in every other pointer form.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedValueChanged", _ComboBox, DelphiObject, FunctionPointer);
		}			
    }
}
