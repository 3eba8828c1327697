/*
 * Exposes the events of the wrapped control `_RichTextBox` to COM callers as add and remove
 * methods, with six methods per event numbered by consecutive DispIds. A managed handler is
 * wrapped in a lambda, passed to ClrEventCallbacks.Instance.KeepHandler, and whatever that returns
 * is attached with +=. Removal asks TakeHandler for a delegate and detaches that with -=. The
 * native overloads bypass .NET event syntax: they hand the event name, the control, and either a
 * raw function pointer or a Delegate (plus a DelphiObject on adds) to RegisterEventCallBack or
 * UnRegisterEventCallBack. No fields are declared alongside these methods, so each add must be
 * undone by the remove of the same kind, with the same event name string and the same handler
 * value.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
  public partial class RichTextBox : IClrObject
  {
    
    /// <summary>
    /// Managed add for MouseClick, with DispId 232, the first of six consecutive ids for this
    /// event. The next event starts at 232 + 6 = 238, so inserting or reordering a method here
    /// shifts every id that late-bound callers use.
    /// </summary>
    [DispId(232)]
    public void Add_MouseClick(MouseEventHandler Event)
     {
      // A null handler is ignored, so the call returns without touching ClrEventCallbacks. The
      // lambda adapts Event to the delegate type named in the generic argument, because delegate
      // types do not convert into each other even when their signatures match. It is the value
      // KeepHandler returns, not Event itself, that gets attached to the control.
      if (Event != null)
        this._RichTextBox.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// Managed remove for MouseClick. The argument must be the same handler instance given to the
    /// matching add, because that value, together with the event name and the control, is what
    /// TakeHandler receives.
    /// </summary>
    [DispId(233)]
    public void Remove_MouseClick(MouseEventHandler Event)
     {
      // The lambda built here is a new closure object, so it never equals the one built in
      // Add_MouseClick. Detaching only takes effect if the delegate TakeHandler returns equals the
      // one attached earlier.
      if (Event != null)
        this._RichTextBox.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
    /// <summary>
    /// Native add for MouseClick, taking a raw FunctionPointer and a DelphiObject instead of a .NET
    /// handler. Unlike the managed overload, neither argument is checked here; both go straight to
    /// RegisterEventCallBack.
    /// </summary>
    [DispId(234)]
    public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick",_RichTextBox,DelphiObject,FunctionPointer);
     }

    /// <summary>
    /// The native remove takes only the FunctionPointer and passes no DelphiObject, so the pointer,
    /// the event name and the control are all that identify the registration to undo.
    /// </summary>
    [DispId(235)]
    public void Remove_MouseClick(IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick",_RichTextBox, FunctionPointer);
     }

    /// <summary>
    /// Mirrors the pointer overload for callers that hold a Delegate instead; which overload runs
    /// is decided by the static type of the second argument.
    /// </summary>
    [DispId(236)]
    public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick",_RichTextBox,DelphiObject,ADelegate);
     }

    /// <summary>
    /// Pass the same Delegate given to the delegate add. Registrations made by pointer and by
    /// delegate go through different overloads, so undo each with the remove of its own kind.
    /// </summary>
    [DispId(237)]
    public void Remove_MouseClick(Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _RichTextBox,ADelegate);
     }

    
    /// <summary>
    /// HideSelectionChanged uses the plain EventHandler signature, as does every event after it
    /// except Paint; its ids run from 238 to 243.
    /// </summary>
    [DispId(238)]
    public void Add_HideSelectionChanged(EventHandler Event)
     {
      // Same null guard and wrapping as the MouseClick add; only the event, the name string and
      // the generic type argument change.
      if (Event != null)
        this._RichTextBox.HideSelectionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HideSelectionChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// The string "HideSelectionChanged" must match the add exactly, since it is one of the three
    /// values TakeHandler receives to find the handler.
    /// </summary>
    [DispId(239)]
    public void Remove_HideSelectionChanged(EventHandler Event)
     {
      if (Event != null)
        this._RichTextBox.HideSelectionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HideSelectionChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
    /// <summary>
    /// Pointer registration for HideSelectionChanged, with DispId 240, which is the group base 238
    /// plus 2.
    /// </summary>
    [DispId(240)]
    public void Add_HideSelectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HideSelectionChanged",_RichTextBox,DelphiObject,FunctionPointer);
     }

    /// <summary>
    /// Removes by pointer alone, so a pointer registered under a different event name is not
    /// matched by this call.
    /// </summary>
    [DispId(241)]
    public void Remove_HideSelectionChanged(IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HideSelectionChanged",_RichTextBox, FunctionPointer);
     }

    /// <summary>
    /// Delegate registration for HideSelectionChanged, with DispId 242.
    /// </summary>
    [DispId(242)]
    public void Add_HideSelectionChanged(IntPtr DelphiObject, Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HideSelectionChanged",_RichTextBox,DelphiObject,ADelegate);
     }

    /// <summary>
    /// Last id of this group, 243; ModifiedChanged continues at 244.
    /// </summary>
    [DispId(243)]
    public void Remove_HideSelectionChanged(Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HideSelectionChanged", _RichTextBox,ADelegate);
     }

    
    /// <summary>
    /// ModifiedChanged group, ids 244 to 249, which is 232 plus 2 × 6 for the third event in the
    /// sequence.
    /// </summary>
    [DispId(244)]
    public void Add_ModifiedChanged(EventHandler Event)
     {
      // Null handlers are dropped silently here, as in every managed add of this class.
      if (Event != null)
        this._RichTextBox.ModifiedChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ModifiedChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// Removal mirrors the add: the same name string, the same control and the same handler
    /// instance are needed for TakeHandler to receive matching values.
    /// </summary>
    [DispId(245)]
    public void Remove_ModifiedChanged(EventHandler Event)
     {
      if (Event != null)
        this._RichTextBox.ModifiedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ModifiedChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
    /// <summary>
    /// The native overloads have no null guard, so the pointer is forwarded whatever its value.
    /// </summary>
    [DispId(246)]
    public void Add_ModifiedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ModifiedChanged",_RichTextBox,DelphiObject,FunctionPointer);
     }

    /// <summary>
    /// Only the pointer and the name distinguish registrations here; if one pointer was added
    /// twice, how many entries this removes is decided inside UnRegisterEventCallBack.
    /// </summary>
    [DispId(247)]
    public void Remove_ModifiedChanged(IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModifiedChanged",_RichTextBox, FunctionPointer);
     }

    /// <summary>
    /// Delegate form of the ModifiedChanged registration, DispId 248.
    /// </summary>
    [DispId(248)]
    public void Add_ModifiedChanged(IntPtr DelphiObject, Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ModifiedChanged",_RichTextBox,DelphiObject,ADelegate);
     }

    /// <summary>
    /// Undo for the delegate add with DispId 248; use the same Delegate instance.
    /// </summary>
    [DispId(249)]
    public void Remove_ModifiedChanged(Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModifiedChanged", _RichTextBox,ADelegate);
     }

    
    /// <summary>
    /// MultilineChanged group, ids 250 to 255.
    /// </summary>
    [DispId(250)]
    public void Add_MultilineChanged(EventHandler Event)
     {
      // The generic argument is written fully qualified, so the event's delegate type resolves to
      // System.EventHandler regardless of other names in this namespace.
      if (Event != null)
        this._RichTextBox.MultilineChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MultilineChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// Managed remove; a null argument returns immediately without calling TakeHandler.
    /// </summary>
    [DispId(251)]
    public void Remove_MultilineChanged(EventHandler Event)
     {
      if (Event != null)
        this._RichTextBox.MultilineChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MultilineChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
    /// <summary>
    /// Pointer add for MultilineChanged, DispId 252, forwarded unchanged together with
    /// DelphiObject.
    /// </summary>
    [DispId(252)]
    public void Add_MultilineChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MultilineChanged",_RichTextBox,DelphiObject,FunctionPointer);
     }

    /// <summary>
    /// Pointer remove for MultilineChanged, DispId 253.
    /// </summary>
    [DispId(253)]
    public void Remove_MultilineChanged(IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MultilineChanged",_RichTextBox, FunctionPointer);
     }

    /// <summary>
    /// Delegate add, DispId 254.
    /// </summary>
    [DispId(254)]
    public void Add_MultilineChanged(IntPtr DelphiObject, Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MultilineChanged",_RichTextBox,DelphiObject,ADelegate);
     }

    /// <summary>
    /// Delegate remove, DispId 255, closing the group before PaddingChanged begins at 256.
    /// </summary>
    [DispId(255)]
    public void Remove_MultilineChanged(Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MultilineChanged", _RichTextBox,ADelegate);
     }

    
    /// <summary>
    /// PaddingChanged group: 232 + 4 × 6 = 256, so its ids run from 256 to 261.
    /// </summary>
    [DispId(256)]
    public void Add_PaddingChanged(EventHandler Event)
     {
      // KeepHandler is given the control as well as the name, so handlers on different RichTextBox
      // instances are passed as separate values even when the event name is the same.
      if (Event != null)
        this._RichTextBox.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// Remove for PaddingChanged; the Event argument must be the instance used when adding.
    /// </summary>
    [DispId(257)]
    public void Remove_PaddingChanged(EventHandler Event)
     {
      if (Event != null)
        this._RichTextBox.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
    /// <summary>
    /// Native add for PaddingChanged, DispId 258.
    /// </summary>
    [DispId(258)]
    public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged",_RichTextBox,DelphiObject,FunctionPointer);
     }

    /// <summary>
    /// Native remove for PaddingChanged, DispId 259; it takes the pointer without the DelphiObject.
    /// </summary>
    [DispId(259)]
    public void Remove_PaddingChanged(IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged",_RichTextBox, FunctionPointer);
     }

    /// <summary>
    /// Delegate add, DispId 260.
    /// </summary>
    [DispId(260)]
    public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged",_RichTextBox,DelphiObject,ADelegate);
     }

    /// <summary>
    /// Delegate remove, DispId 261.
    /// </summary>
    [DispId(261)]
    public void Remove_PaddingChanged(Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _RichTextBox,ADelegate);
     }

    
    /// <summary>
    /// ReadOnlyChanged group, ids 262 to 267.
    /// </summary>
    [DispId(262)]
    public void Add_ReadOnlyChanged(EventHandler Event)
     {
      // Wraps Event and attaches the delegate returned by KeepHandler, as the other managed adds
      // do.
      if (Event != null)
        this._RichTextBox.ReadOnlyChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ReadOnlyChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// Detaches whatever TakeHandler returns for this name, control and handler.
    /// </summary>
    [DispId(263)]
    public void Remove_ReadOnlyChanged(EventHandler Event)
     {
      if (Event != null)
        this._RichTextBox.ReadOnlyChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ReadOnlyChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
    /// <summary>
    /// Pointer add for ReadOnlyChanged, DispId 264.
    /// </summary>
    [DispId(264)]
    public void Add_ReadOnlyChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged",_RichTextBox,DelphiObject,FunctionPointer);
     }

    /// <summary>
    /// Pointer remove for ReadOnlyChanged, DispId 265.
    /// </summary>
    [DispId(265)]
    public void Remove_ReadOnlyChanged(IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged",_RichTextBox, FunctionPointer);
     }

    /// <summary>
    /// Delegate add, DispId 266.
    /// </summary>
    [DispId(266)]
    public void Add_ReadOnlyChanged(IntPtr DelphiObject, Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged",_RichTextBox,DelphiObject,ADelegate);
     }

    /// <summary>
    /// Delegate remove, DispId 267.
    /// </summary>
    [DispId(267)]
    public void Remove_ReadOnlyChanged(Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", _RichTextBox,ADelegate);
     }

    
    /// <summary>
    /// Paint is the seventh event, so its ids start at 232 + 6 × 6 = 268 and run to 273. Its
    /// handler type is PaintEventHandler, so e carries the paint arguments rather than a plain
    /// EventArgs.
    /// </summary>
    [DispId(268)]
    public void Add_Paint(PaintEventHandler Event)
     {
      // The generic argument must be PaintEventHandler here; with EventHandler the lambda would
      // not match the type of the Paint event and the += would not compile.
      if (Event != null)
        this._RichTextBox.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// Managed remove for Paint, using the same PaintEventHandler type as the add so the call
    /// resolves to the matching handler kind.
    /// </summary>
    [DispId(269)]
    public void Remove_Paint(PaintEventHandler Event)
     {
      if (Event != null)
        this._RichTextBox.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
    /// <summary>
    /// Native Paint add, DispId 270; the callback receives whatever RegisterEventCallBack passes on
    /// for this event.
    /// </summary>
    [DispId(270)]
    public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Paint",_RichTextBox,DelphiObject,FunctionPointer);
     }

    /// <summary>
    /// Native Paint remove, DispId 271.
    /// </summary>
    [DispId(271)]
    public void Remove_Paint(IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint",_RichTextBox, FunctionPointer);
     }

    /// <summary>
    /// Delegate Paint add, DispId 272.
    /// </summary>
    [DispId(272)]
    public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Paint",_RichTextBox,DelphiObject,ADelegate);
     }

    /// <summary>
    /// Delegate Paint remove, DispId 273.
    /// </summary>
    [DispId(273)]
    public void Remove_Paint(Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _RichTextBox,ADelegate);
     }

    
    /// <summary>
    /// BackColorChanged group, ids 274 to 279.
    /// </summary>
    [DispId(274)]
    public void Add_BackColorChanged(EventHandler Event)
     {
      // Null is ignored; any other handler is wrapped and kept before it is attached.
      if (Event != null)
        this._RichTextBox.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// Must mirror the add's name string and handler instance.
    /// </summary>
    [DispId(275)]
    public void Remove_BackColorChanged(EventHandler Event)
     {
      if (Event != null)
        this._RichTextBox.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
    /// <summary>
    /// Pointer add for BackColorChanged, DispId 276.
    /// </summary>
    [DispId(276)]
    public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",_RichTextBox,DelphiObject,FunctionPointer);
     }

    /// <summary>
    /// Pointer remove for BackColorChanged, DispId 277.
    /// </summary>
    [DispId(277)]
    public void Remove_BackColorChanged(IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged",_RichTextBox, FunctionPointer);
     }

    /// <summary>
    /// Delegate add, DispId 278.
    /// </summary>
    [DispId(278)]
    public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",_RichTextBox,DelphiObject,ADelegate);
     }

    /// <summary>
    /// Delegate remove, DispId 279.
    /// </summary>
    [DispId(279)]
    public void Remove_BackColorChanged(Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _RichTextBox,ADelegate);
     }

    
    /// <summary>
    /// BindingContextChanged group, ids 280 to 285.
    /// </summary>
    [DispId(280)]
    public void Add_BindingContextChanged(EventHandler Event)
     {
      // Same wrapping pattern; the name string is the key the remove must repeat.
      if (Event != null)
        this._RichTextBox.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// Managed remove for BindingContextChanged.
    /// </summary>
    [DispId(281)]
    public void Remove_BindingContextChanged(EventHandler Event)
     {
      if (Event != null)
        this._RichTextBox.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
    /// <summary>
    /// Pointer add, DispId 282.
    /// </summary>
    [DispId(282)]
    public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged",_RichTextBox,DelphiObject,FunctionPointer);
     }

    /// <summary>
    /// Pointer remove, DispId 283.
    /// </summary>
    [DispId(283)]
    public void Remove_BindingContextChanged(IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged",_RichTextBox, FunctionPointer);
     }

    /// <summary>
    /// Delegate add, DispId 284.
    /// </summary>
    [DispId(284)]
    public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged",_RichTextBox,DelphiObject,ADelegate);
     }

    /// <summary>
    /// Delegate remove, DispId 285.
    /// </summary>
    [DispId(285)]
    public void Remove_BindingContextChanged(Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _RichTextBox,ADelegate);
     }

    
    /// <summary>
    /// CausesValidationChanged group: 232 + 9 × 6 = 286, so its ids run from 286 to 291.
    /// </summary>
    [DispId(286)]
    public void Add_CausesValidationChanged(EventHandler Event)
     {
      // Wraps and attaches through KeepHandler; a null Event does nothing.
      if (Event != null)
        this._RichTextBox.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// Managed remove for CausesValidationChanged.
    /// </summary>
    [DispId(287)]
    public void Remove_CausesValidationChanged(EventHandler Event)
     {
      if (Event != null)
        this._RichTextBox.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
    /// <summary>
    /// Pointer add, DispId 288.
    /// </summary>
    [DispId(288)]
    public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged",_RichTextBox,DelphiObject,FunctionPointer);
     }

    /// <summary>
    /// Pointer remove, DispId 289.
    /// </summary>
    [DispId(289)]
    public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged",_RichTextBox, FunctionPointer);
     }

    /// <summary>
    /// Delegate add, DispId 290.
    /// </summary>
    [DispId(290)]
    public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged",_RichTextBox,DelphiObject,ADelegate);
     }

    /// <summary>
    /// Delegate remove, DispId 291.
    /// </summary>
    [DispId(291)]
    public void Remove_CausesValidationChanged(Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _RichTextBox,ADelegate);
     }

    
    /// <summary>
    /// ClientSizeChanged group, ids 292 to 297.
    /// </summary>
    [DispId(292)]
    public void Add_ClientSizeChanged(EventHandler Event)
     {
      // Same null guard, wrapping and attachment as the other managed adds.
      if (Event != null)
        this._RichTextBox.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// Managed remove for ClientSizeChanged.
    /// </summary>
    [DispId(293)]
    public void Remove_ClientSizeChanged(EventHandler Event)
     {
      if (Event != null)
        this._RichTextBox.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
    /// <summary>
    /// Pointer add, DispId 294.
    /// </summary>
    [DispId(294)]
    public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged",_RichTextBox,DelphiObject,FunctionPointer);
     }

    /// <summary>
    /// Pointer remove, DispId 295.
    /// </summary>
    [DispId(295)]
    public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged",_RichTextBox, FunctionPointer);
     }

    /// <summary>
    /// Delegate add, DispId 296.
    /// </summary>
    [DispId(296)]
    public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged",_RichTextBox,DelphiObject,ADelegate);
     }

    /// <summary>
    /// Delegate remove, DispId 297.
    /// </summary>
    [DispId(297)]
    public void Remove_ClientSizeChanged(Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _RichTextBox,ADelegate);
     }

    
    /// <summary>
    /// ContextMenuChanged group, ids 298 to 303; it is distinct from ContextMenuStripChanged, which
    /// follows.
    /// </summary>
    [DispId(298)]
    public void Add_ContextMenuChanged(EventHandler Event)
     {
      // Uses the name "ContextMenuChanged"; mixing it up with the strip event's name would keep
      // and take handlers under different keys.
      if (Event != null)
        this._RichTextBox.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// Managed remove for ContextMenuChanged.
    /// </summary>
    [DispId(299)]
    public void Remove_ContextMenuChanged(EventHandler Event)
     {
      if (Event != null)
        this._RichTextBox.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
    /// <summary>
    /// Pointer add, DispId 300.
    /// </summary>
    [DispId(300)]
    public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged",_RichTextBox,DelphiObject,FunctionPointer);
     }

    /// <summary>
    /// Pointer remove, DispId 301.
    /// </summary>
    [DispId(301)]
    public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged",_RichTextBox, FunctionPointer);
     }

    /// <summary>
    /// Delegate add, DispId 302.
    /// </summary>
    [DispId(302)]
    public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged",_RichTextBox,DelphiObject,ADelegate);
     }

    /// <summary>
    /// Delegate remove, DispId 303.
    /// </summary>
    [DispId(303)]
    public void Remove_ContextMenuChanged(Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _RichTextBox,ADelegate);
     }

    
    /// <summary>
    /// ContextMenuStripChanged group, ids 304 to 309.
    /// </summary>
    [DispId(304)]
    public void Add_ContextMenuStripChanged(EventHandler Event)
     {
      // Same wrapping as the other managed adds, keyed by "ContextMenuStripChanged".
      if (Event != null)
        this._RichTextBox.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// Managed remove for ContextMenuStripChanged.
    /// </summary>
    [DispId(305)]
    public void Remove_ContextMenuStripChanged(EventHandler Event)
     {
      if (Event != null)
        this._RichTextBox.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
    /// <summary>
    /// Pointer add, DispId 306.
    /// </summary>
    [DispId(306)]
    public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged",_RichTextBox,DelphiObject,FunctionPointer);
     }

    /// <summary>
    /// Pointer remove, DispId 307.
    /// </summary>
    [DispId(307)]
    public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged",_RichTextBox, FunctionPointer);
     }

    /// <summary>
    /// Delegate add, DispId 308.
    /// </summary>
    [DispId(308)]
    public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged",_RichTextBox,DelphiObject,ADelegate);
     }

    /// <summary>
    /// Delegate remove, DispId 309.
    /// </summary>
    [DispId(309)]
    public void Remove_ContextMenuStripChanged(Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _RichTextBox,ADelegate);
     }

    
    /// <summary>
    /// CursorChanged group, ids 310 to 315.
    /// </summary>
    [DispId(310)]
    public void Add_CursorChanged(EventHandler Event)
     {
      // Null is ignored; otherwise the kept wrapper is attached to the control.
      if (Event != null)
        this._RichTextBox.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// Managed remove for CursorChanged.
    /// </summary>
    [DispId(311)]
    public void Remove_CursorChanged(EventHandler Event)
     {
      if (Event != null)
        this._RichTextBox.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
    /// <summary>
    /// Pointer add, DispId 312.
    /// </summary>
    [DispId(312)]
    public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged",_RichTextBox,DelphiObject,FunctionPointer);
     }

    /// <summary>
    /// Pointer remove, DispId 313.
    /// </summary>
    [DispId(313)]
    public void Remove_CursorChanged(IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged",_RichTextBox, FunctionPointer);
     }

    /// <summary>
    /// Delegate add, DispId 314.
    /// </summary>
    [DispId(314)]
    public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged",_RichTextBox,DelphiObject,ADelegate);
     }

    /// <summary>
    /// Delegate remove, DispId 315.
    /// </summary>
    [DispId(315)]
    public void Remove_CursorChanged(Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _RichTextBox,ADelegate);
     }

    
    /// <summary>
    /// DockChanged group: 232 + 14 × 6 = 316, so its ids run from 316 to 321.
    /// </summary>
    [DispId(316)]
    public void Add_DockChanged(EventHandler Event)
     {
      // Wraps and keeps the handler under "DockChanged" before attaching it.
      if (Event != null)
        this._RichTextBox.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// Managed remove for DockChanged.
    /// </summary>
    [DispId(317)]
    public void Remove_DockChanged(EventHandler Event)
     {
      if (Event != null)
        this._RichTextBox.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
    /// <summary>
    /// Pointer add, DispId 318.
    /// </summary>
    [DispId(318)]
    public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged",_RichTextBox,DelphiObject,FunctionPointer);
     }

    /// <summary>
    /// Pointer remove, DispId 319.
    /// </summary>
    [DispId(319)]
    public void Remove_DockChanged(IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged",_RichTextBox, FunctionPointer);
     }

    /// <summary>
    /// Delegate add, DispId 320.
    /// </summary>
    [DispId(320)]
    public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged",_RichTextBox,DelphiObject,ADelegate);
     }

    /// <summary>
    /// Delegate remove, DispId 321.
    /// </summary>
    [DispId(321)]
    public void Remove_DockChanged(Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _RichTextBox,ADelegate);
     }

    
    /// <summary>
    /// EnabledChanged group, ids 322 to 327.
    /// </summary>
    [DispId(322)]
    public void Add_EnabledChanged(EventHandler Event)
     {
      // Same null guard and wrapping; the kept delegate is what gets attached.
      if (Event != null)
        this._RichTextBox.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// Managed remove for EnabledChanged.
    /// </summary>
    [DispId(323)]
    public void Remove_EnabledChanged(EventHandler Event)
     {
      if (Event != null)
        this._RichTextBox.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
    /// <summary>
    /// Pointer add, DispId 324.
    /// </summary>
    [DispId(324)]
    public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",_RichTextBox,DelphiObject,FunctionPointer);
     }

    /// <summary>
    /// Pointer remove, DispId 325.
    /// </summary>
    [DispId(325)]
    public void Remove_EnabledChanged(IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged",_RichTextBox, FunctionPointer);
     }

    /// <summary>
    /// Delegate add, DispId 326.
    /// </summary>
    [DispId(326)]
    public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",_RichTextBox,DelphiObject,ADelegate);
     }

    /// <summary>
    /// Delegate remove, DispId 327.
    /// </summary>
    [DispId(327)]
    public void Remove_EnabledChanged(Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _RichTextBox,ADelegate);
     }

    
    /// <summary>
    /// FontChanged group, ids 328 to 333.
    /// </summary>
    [DispId(328)]
    public void Add_FontChanged(EventHandler Event)
     {
      // Wraps and keeps the handler under "FontChanged" before attaching it.
      if (Event != null)
        this._RichTextBox.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// Managed remove for FontChanged.
    /// </summary>
    [DispId(329)]
    public void Remove_FontChanged(EventHandler Event)
     {
      if (Event != null)
        this._RichTextBox.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
    /// <summary>
    /// Pointer add, DispId 330.
    /// </summary>
    [DispId(330)]
    public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged",_RichTextBox,DelphiObject,FunctionPointer);
     }

    /// <summary>
    /// Pointer remove, DispId 331.
    /// </summary>
    [DispId(331)]
    public void Remove_FontChanged(IntPtr FunctionPointer)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged",_RichTextBox, FunctionPointer);
     }

    /// <summary>
    /// Delegate add, DispId 332.
    /// </summary>
    [DispId(332)]
    public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged",_RichTextBox,DelphiObject,ADelegate);
     }

    /// <summary>
    /// Delegate remove, DispId 333.
    /// </summary>
    [DispId(333)]
    public void Remove_FontChanged(Delegate ADelegate)
     {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _RichTextBox,ADelegate);
     }

    
    /// <summary>
    /// ForeColorChanged uses 232 + 17 × 6 = 334 for its managed add and 335 for its managed remove.
    /// </summary>
    [DispId(334)]
    public void Add_ForeColorChanged(EventHandler Event)
     {
      // A null handler is ignored; otherwise the wrapper returned by KeepHandler is attached.
      if (Event != null)
        this._RichTextBox.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    /// <summary>
    /// Managed remove for ForeColorChanged, DispId 335; it passes the same name string the add
    /// uses.
    /// </summary>
    [DispId(335)]
    public void Remove_ForeColorChanged(EventHandler Event)
     {
      // As with the other removes, a fresh lambda is passed, so detaching relies on the delegate
      // TakeHandler returns.
      if (Event != null)
        this._RichTextBox.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", this._RichTextBox, Event, (sender,e) => Event(sender,e));
     }


    
  }
}
