/*
 * Exposes the wrapped control's drag, handle, help, invalidate, padding, paint, click, focus and
 * key events to a COM host through add and remove methods numbered with DispIds. The methods come
 * in a fixed pattern per event. A typed handler is wrapped in a lambda that casts the Windows
 * Forms event args to the matching VallaRel args type, and that wrapper is attached to the
 * control's event. A DelphiObject paired with a function pointer, or with a delegate, is instead
 * handed to ClrEventCallbacks.Instance, and the control's event is not touched in that method. All
 * shared state lives in that ClrEventCallbacks instance and in the control field
 * this._ParameterEditorUserControl, so a removal must use the same event name and the same
 * handler, pointer or delegate as the add it undoes.
 */
namespace VallaRel.Web.UI.Design.WebControls
{
  using System;

  using System.ComponentModel.Design;
  using System.Drawing.Design;
  using System.Runtime.InteropServices;
  using System.Web.UI.Design;
  using System.Web.UI.Design.WebControls;
  using System.Web.UI.WebControls;
  using System.Windows.Forms;


  public partial class ParameterEditorUserControl : IClrObject
  {

    /// <summary>
    /// Removes a native DragEnter callback using only its function pointer. The DelphiObject given
    /// at registration is not passed, so the lookup has to work from the event name, the control
    /// and the pointer alone.
    /// </summary>
    [DispId(281)]
    public void Remove_DragEnter(IntPtr FunctionPointer)
    {
      // The "DragEnter" literal must be spelled exactly as in the matching registration call,
      // because the event name is the first argument of both calls.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._ParameterEditorUserControl, FunctionPointer);
    }


    /// <summary>
    /// Registers a delegate for DragEnter together with the host object it belongs to. Nothing is
    /// attached to the control's DragEnter event in this method; ClrEventCallbacks does all of the
    /// work.
    /// </summary>
    [DispId(282)]
    public void Add_DragEnter(IntPtr DelphiObject, System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._ParameterEditorUserControl, DelphiObject, ADelegate);
    }


    /// <summary>
    /// Counterpart of the delegate registration above. It takes only the delegate and not the host
    /// object.
    /// </summary>
    [DispId(283)]
    public void Remove_DragEnter(System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._ParameterEditorUserControl, ADelegate);
    }


    /// <summary>
    /// DragOver's six methods use DispIds 284 to 289 in this order: typed add, typed remove,
    /// pointer add, pointer remove, delegate add, delegate remove. The following events repeat that
    /// order in blocks of six, so Paint's block starts at 284 + 8 × 6 = 332. Each overload has its
    /// own DispId, so a caller that binds by ID reaches one specific overload, and renumbering
    /// changes what such a caller reaches.
    /// </summary>
    [DispId(284)]
    public void Add_DragOver(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
    {
      // With a null handler, nothing is subscribed and KeepHandler is not called. Otherwise, the
      // delegate that KeepHandler returns, typed as System.Windows.Forms.DragEventHandler, is what
      // gets added to the control's event.
      if (Event != null)
        this._ParameterEditorUserControl.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        // The Windows Forms event args are cast to the VallaRel type the host handler takes. This
        // cast runs each time DragOver is raised.
        Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);
      });
    }


    /// <summary>
    /// The lambda built here is a new delegate object. C# event removal only detaches a delegate
    /// equal to one already in the invocation list, so detaching depends on TakeHandler returning
    /// the wrapper kept for this event name, control and handler, rather than this fresh lambda.
    /// </summary>
    [DispId(285)]
    public void Remove_DragOver(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
    {
      // A null handler skips the removal, mirroring the null check in the typed add.
      if (Event != null)
        this._ParameterEditorUserControl.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        // Same body as the wrapper built when subscribing, so both lambdas convert the args the
        // same way.
        Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);
      });
    }


    /// <summary>
    /// Native form. DelphiObject and FunctionPointer are passed on without any check, so a zero
    /// pointer reaches RegisterEventCallBack unchanged. Nothing is subscribed to the control's
    /// DragOver event in this method.
    /// </summary>
    [DispId(286)]
    public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._ParameterEditorUserControl, DelphiObject, FunctionPointer);
    }


    /// <summary>
    /// Counterpart of the pointer add only. A wrapper attached through the typed add can be
    /// detached only through the typed removal, because that is the only path that calls
    /// TakeHandler.
    /// </summary>
    [DispId(287)]
    public void Remove_DragOver(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._ParameterEditorUserControl, FunctionPointer);
    }


    /// <summary>
    /// Delegate form, registered with its host object and passed through unchecked like the pointer
    /// form.
    /// </summary>
    [DispId(288)]
    public void Add_DragOver(IntPtr DelphiObject, System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._ParameterEditorUserControl, DelphiObject, ADelegate);
    }


    /// <summary>
    /// Counterpart of the delegate add for DragOver. Only the delegate is passed, so whichever
    /// delegate was registered is the one that has to be supplied here.
    /// </summary>
    [DispId(289)]
    public void Remove_DragOver(System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._ParameterEditorUserControl, ADelegate);
    }


    /// <summary>
    /// EventHandler resolves to System.EventHandler here, because none of the imported Windows
    /// Forms or web namespaces declares a type of that name. The wrapper therefore forwards sender
    /// and args unchanged, with no cast.
    /// </summary>
    [DispId(290)]
    public void Add_DragLeave(EventHandler Event)
    {
      // Even though no conversion is needed, the handler is still wrapped and routed through
      // KeepHandler, like the converting variants. Add and remove have to pair through KeepHandler
      // and TakeHandler for the same event name.
      if (Event != null)
        this._ParameterEditorUserControl.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        // Sender and args are passed on exactly as the control raised them.
        Event(sender, e);
      });
    }


    /// <summary>
    /// Typed DragLeave removal. The same delegate-equality rule as in the typed DragOver removal
    /// decides whether anything is detached.
    /// </summary>
    [DispId(291)]
    public void Remove_DragLeave(EventHandler Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, e);
      });
    }


    /// <summary>
    /// Native DragLeave callback, DispId 292. The event name and control are the same ones the
    /// typed methods use, but this path never touches the control's event here.
    /// </summary>
    [DispId(292)]
    public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._ParameterEditorUserControl, DelphiObject, FunctionPointer);
    }


    /// <summary>
    /// Removes the native DragLeave callback by pointer alone.
    /// </summary>
    [DispId(293)]
    public void Remove_DragLeave(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._ParameterEditorUserControl, FunctionPointer);
    }


    /// <summary>
    /// Delegate registration for DragLeave, DispId 294.
    /// </summary>
    [DispId(294)]
    public void Add_DragLeave(IntPtr DelphiObject, System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._ParameterEditorUserControl, DelphiObject, ADelegate);
    }


    /// <summary>
    /// Closes the DragLeave block at DispId 295. GiveFeedback starts at 296.
    /// </summary>
    [DispId(295)]
    public void Remove_DragLeave(System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._ParameterEditorUserControl, ADelegate);
    }


    /// <summary>
    /// GiveFeedback block, DispIds 296 to 301. The args are cast to GiveFeedbackEventArgs_Forms
    /// before the host handler sees them.
    /// </summary>
    [DispId(296)]
    public void Add_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        // The cast runs on each GiveFeedback raise. An exception from the cast or from the host
        // handler is thrown back into the control's event raise.
        Event(sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)e);
      });
    }


    /// <summary>
    /// Typed removal for GiveFeedback. A null handler does nothing, and detaching relies on
    /// TakeHandler as described for DragOver.
    /// </summary>
    [DispId(297)]
    public void Remove_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)e);
      });
    }


    /// <summary>
    /// Native registration for GiveFeedback, passed through without checks.
    /// </summary>
    [DispId(298)]
    public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._ParameterEditorUserControl, DelphiObject, FunctionPointer);
    }


    /// <summary>
    /// Removes the native GiveFeedback callback by its pointer.
    /// </summary>
    [DispId(299)]
    public void Remove_GiveFeedback(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._ParameterEditorUserControl, FunctionPointer);
    }


    /// <summary>
    /// Delegate registration for GiveFeedback with its host object.
    /// </summary>
    [DispId(300)]
    public void Add_GiveFeedback(IntPtr DelphiObject, System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._ParameterEditorUserControl, DelphiObject, ADelegate);
    }


    /// <summary>
    /// Delegate removal for GiveFeedback. Only the delegate identifies the registration.
    /// </summary>
    [DispId(301)]
    public void Remove_GiveFeedback(System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._ParameterEditorUserControl, ADelegate);
    }


    /// <summary>
    /// HandleCreated block, DispIds 302 to 307, with a plain EventHandler forwarded unchanged.
    /// Windows Forms raises HandleCreated when the handle is created, so a handler added after the
    /// handle already exists runs only for later handle creations.
    /// </summary>
    [DispId(302)]
    public void Add_HandleCreated(EventHandler Event)
    {
      // A null handler is ignored, and the wrapper from KeepHandler is what the control's event
      // holds.
      if (Event != null)
        this._ParameterEditorUserControl.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, e);
      });
    }


    /// <summary>
    /// Typed HandleCreated removal. The string "HandleCreated" must match the one used when
    /// subscribing.
    /// </summary>
    [DispId(303)]
    public void Remove_HandleCreated(EventHandler Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, e);
      });
    }


    /// <summary>
    /// Native HandleCreated callback, DispId 304.
    /// </summary>
    [DispId(304)]
    public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", this._ParameterEditorUserControl, DelphiObject, FunctionPointer);
    }


    /// <summary>
    /// Pointer-only removal for HandleCreated.
    /// </summary>
    [DispId(305)]
    public void Remove_HandleCreated(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", this._ParameterEditorUserControl, FunctionPointer);
    }


    /// <summary>
    /// Delegate registration for HandleCreated.
    /// </summary>
    [DispId(306)]
    public void Add_HandleCreated(IntPtr DelphiObject, System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", this._ParameterEditorUserControl, DelphiObject, ADelegate);
    }


    /// <summary>
    /// Delegate removal for HandleCreated, DispId 307.
    /// </summary>
    [DispId(307)]
    public void Remove_HandleCreated(System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", this._ParameterEditorUserControl, ADelegate);
    }


    /// <summary>
    /// HandleDestroyed block, DispIds 308 to 313, with the same forwarding as HandleCreated and
    /// args unchanged.
    /// </summary>
    [DispId(308)]
    public void Add_HandleDestroyed(EventHandler Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, e);
      });
    }


    /// <summary>
    /// Typed HandleDestroyed removal. It is matched by the handler instance, not by the event name
    /// alone.
    /// </summary>
    [DispId(309)]
    public void Remove_HandleDestroyed(EventHandler Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, e);
      });
    }


    /// <summary>
    /// Native HandleDestroyed callback, passed through unchecked.
    /// </summary>
    [DispId(310)]
    public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", this._ParameterEditorUserControl, DelphiObject, FunctionPointer);
    }


    /// <summary>
    /// Pointer-only removal for HandleDestroyed.
    /// </summary>
    [DispId(311)]
    public void Remove_HandleDestroyed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", this._ParameterEditorUserControl, FunctionPointer);
    }


    /// <summary>
    /// Delegate registration for HandleDestroyed with its host object.
    /// </summary>
    [DispId(312)]
    public void Add_HandleDestroyed(IntPtr DelphiObject, System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", this._ParameterEditorUserControl, DelphiObject, ADelegate);
    }


    /// <summary>
    /// Delegate removal for HandleDestroyed, DispId 313.
    /// </summary>
    [DispId(313)]
    public void Remove_HandleDestroyed(System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", this._ParameterEditorUserControl, ADelegate);
    }


    /// <summary>
    /// HelpRequested block, DispIds 314 to 319.
    /// </summary>
    [DispId(314)]
    public void Add_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
    {
      // The Windows Forms handler parameter is named hlpevent; it is cast to the VallaRel
      // HelpEventArgs before the host handler gets it. A null handler is ignored.
      if (Event != null)
        this._ParameterEditorUserControl.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", this._ParameterEditorUserControl, Event, (sender, hlpevent) =>
      {
        Event(sender, (VallaRel.Windows.Forms.HelpEventArgs)hlpevent);
      });
    }


    /// <summary>
    /// Typed HelpRequested removal. Its wrapper uses the same hlpevent parameter and cast as the
    /// subscribing wrapper.
    /// </summary>
    [DispId(315)]
    public void Remove_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", this._ParameterEditorUserControl, Event, (sender, hlpevent) =>
      {
        Event(sender, (VallaRel.Windows.Forms.HelpEventArgs)hlpevent);
      });
    }


    /// <summary>
    /// Native HelpRequested callback, DispId 316.
    /// </summary>
    [DispId(316)]
    public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", this._ParameterEditorUserControl, DelphiObject, FunctionPointer);
    }


    /// <summary>
    /// Pointer-only removal for HelpRequested.
    /// </summary>
    [DispId(317)]
    public void Remove_HelpRequested(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", this._ParameterEditorUserControl, FunctionPointer);
    }


    /// <summary>
    /// Delegate registration for HelpRequested.
    /// </summary>
    [DispId(318)]
    public void Add_HelpRequested(IntPtr DelphiObject, System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", this._ParameterEditorUserControl, DelphiObject, ADelegate);
    }


    /// <summary>
    /// Delegate removal for HelpRequested, DispId 319.
    /// </summary>
    [DispId(319)]
    public void Remove_HelpRequested(System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", this._ParameterEditorUserControl, ADelegate);
    }


    /// <summary>
    /// Invalidated block, DispIds 320 to 325. The args are cast to
    /// VallaRel.Windows.Forms.InvalidateEventArgs, and the control raises this event on every
    /// invalidation, so the wrapper and its cast can run often.
    /// </summary>
    [DispId(320)]
    public void Add_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
    {
      // A null handler is ignored. Otherwise, the KeepHandler result, typed as
      // System.Windows.Forms.InvalidateEventHandler, is added.
      if (Event != null)
        this._ParameterEditorUserControl.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, (VallaRel.Windows.Forms.InvalidateEventArgs)e);
      });
    }


    /// <summary>
    /// Typed Invalidated removal. As with the other typed removals, the fresh lambda only matters
    /// if TakeHandler returns it.
    /// </summary>
    [DispId(321)]
    public void Remove_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, (VallaRel.Windows.Forms.InvalidateEventArgs)e);
      });
    }


    /// <summary>
    /// Native Invalidated callback, DispId 322.
    /// </summary>
    [DispId(322)]
    public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", this._ParameterEditorUserControl, DelphiObject, FunctionPointer);
    }


    /// <summary>
    /// Pointer-only removal for Invalidated.
    /// </summary>
    [DispId(323)]
    public void Remove_Invalidated(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", this._ParameterEditorUserControl, FunctionPointer);
    }


    /// <summary>
    /// Delegate registration for Invalidated.
    /// </summary>
    [DispId(324)]
    public void Add_Invalidated(IntPtr DelphiObject, System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", this._ParameterEditorUserControl, DelphiObject, ADelegate);
    }


    /// <summary>
    /// Delegate removal for Invalidated, DispId 325.
    /// </summary>
    [DispId(325)]
    public void Remove_Invalidated(System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", this._ParameterEditorUserControl, ADelegate);
    }


    /// <summary>
    /// PaddingChanged block, DispIds 326 to 331. It is a plain EventHandler, forwarded without
    /// conversion.
    /// </summary>
    [DispId(326)]
    public void Add_PaddingChanged(EventHandler Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, e);
      });
    }


    /// <summary>
    /// Typed PaddingChanged removal. A null handler skips it.
    /// </summary>
    [DispId(327)]
    public void Remove_PaddingChanged(EventHandler Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, e);
      });
    }


    /// <summary>
    /// Native PaddingChanged callback, passed through unchecked.
    /// </summary>
    [DispId(328)]
    public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", this._ParameterEditorUserControl, DelphiObject, FunctionPointer);
    }


    /// <summary>
    /// Pointer-only removal for PaddingChanged.
    /// </summary>
    [DispId(329)]
    public void Remove_PaddingChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", this._ParameterEditorUserControl, FunctionPointer);
    }


    /// <summary>
    /// Delegate registration for PaddingChanged.
    /// </summary>
    [DispId(330)]
    public void Add_PaddingChanged(IntPtr DelphiObject, System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", this._ParameterEditorUserControl, DelphiObject, ADelegate);
    }


    /// <summary>
    /// Delegate removal for PaddingChanged, DispId 331.
    /// </summary>
    [DispId(331)]
    public void Remove_PaddingChanged(System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", this._ParameterEditorUserControl, ADelegate);
    }


    /// <summary>
    /// Paint block, DispIds 332 to 337. The wrapper runs inside every paint of the control, so the
    /// cast to VallaRel.Windows.Forms.PaintEventArgs and the host call both happen within the paint
    /// cycle.
    /// </summary>
    [DispId(332)]
    public void Add_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
    {
      // A null handler is ignored and adds nothing to Paint.
      if (Event != null)
        this._ParameterEditorUserControl.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        // The host handler receives the cast args, not the original
        // System.Windows.Forms.PaintEventArgs reference type.
        Event(sender, (VallaRel.Windows.Forms.PaintEventArgs)e);
      });
    }


    /// <summary>
    /// Typed Paint removal. It must be given the same handler that was passed to the typed add for
    /// TakeHandler to find its wrapper.
    /// </summary>
    [DispId(333)]
    public void Remove_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, (VallaRel.Windows.Forms.PaintEventArgs)e);
      });
    }


    /// <summary>
    /// Native Paint callback, DispId 334.
    /// </summary>
    [DispId(334)]
    public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._ParameterEditorUserControl, DelphiObject, FunctionPointer);
    }


    /// <summary>
    /// Pointer-only removal for Paint.
    /// </summary>
    [DispId(335)]
    public void Remove_Paint(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._ParameterEditorUserControl, FunctionPointer);
    }


    /// <summary>
    /// Delegate registration for Paint.
    /// </summary>
    [DispId(336)]
    public void Add_Paint(IntPtr DelphiObject, System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._ParameterEditorUserControl, DelphiObject, ADelegate);
    }


    /// <summary>
    /// Delegate removal for Paint, DispId 337.
    /// </summary>
    [DispId(337)]
    public void Remove_Paint(System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._ParameterEditorUserControl, ADelegate);
    }


    /// <summary>
    /// QueryContinueDrag block, DispIds 338 to 343. The args are cast to
    /// QueryContinueDragEventArgs_Forms.
    /// </summary>
    [DispId(338)]
    public void Add_QueryContinueDrag(VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        // The cast happens each time the control asks whether a drag should continue.
        Event(sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms)e);
      });
    }


    /// <summary>
    /// Typed QueryContinueDrag removal, following the same null and TakeHandler rules as the other
    /// typed removals.
    /// </summary>
    [DispId(339)]
    public void Remove_QueryContinueDrag(VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms)e);
      });
    }


    /// <summary>
    /// Native QueryContinueDrag callback, passed through unchecked.
    /// </summary>
    [DispId(340)]
    public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._ParameterEditorUserControl, DelphiObject, FunctionPointer);
    }


    /// <summary>
    /// Pointer-only removal for QueryContinueDrag.
    /// </summary>
    [DispId(341)]
    public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._ParameterEditorUserControl, FunctionPointer);
    }


    /// <summary>
    /// Delegate registration for QueryContinueDrag.
    /// </summary>
    [DispId(342)]
    public void Add_QueryContinueDrag(IntPtr DelphiObject, System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._ParameterEditorUserControl, DelphiObject, ADelegate);
    }


    /// <summary>
    /// Delegate removal for QueryContinueDrag, DispId 343.
    /// </summary>
    [DispId(343)]
    public void Remove_QueryContinueDrag(System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._ParameterEditorUserControl, ADelegate);
    }


    /// <summary>
    /// QueryAccessibilityHelp block, DispIds 344 to 349.
    /// </summary>
    [DispId(344)]
    public void Add_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
    {
      // The QueryAccessibilityHelp args are cast to the VallaRel type before the host handler gets
      // them. A null handler is ignored.
      if (Event != null)
        this._ParameterEditorUserControl.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e);
      });
    }


    /// <summary>
    /// Typed QueryAccessibilityHelp removal. The cast in its lambda mirrors the subscribing
    /// wrapper.
    /// </summary>
    [DispId(345)]
    public void Remove_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e);
      });
    }


    /// <summary>
    /// Native QueryAccessibilityHelp callback, DispId 346.
    /// </summary>
    [DispId(346)]
    public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._ParameterEditorUserControl, DelphiObject, FunctionPointer);
    }


    /// <summary>
    /// Pointer-only removal for QueryAccessibilityHelp.
    /// </summary>
    [DispId(347)]
    public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._ParameterEditorUserControl, FunctionPointer);
    }


    /// <summary>
    /// Delegate registration for QueryAccessibilityHelp.
    /// </summary>
    [DispId(348)]
    public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._ParameterEditorUserControl, DelphiObject, ADelegate);
    }


    /// <summary>
    /// Delegate removal for QueryAccessibilityHelp, DispId 349.
    /// </summary>
    [DispId(349)]
    public void Remove_QueryAccessibilityHelp(System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._ParameterEditorUserControl, ADelegate);
    }


    /// <summary>
    /// DoubleClick block, DispIds 350 to 355. It is a plain EventHandler, forwarded unchanged.
    /// </summary>
    [DispId(350)]
    public void Add_DoubleClick(EventHandler Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, e);
      });
    }


    /// <summary>
    /// Typed DoubleClick removal. A null handler is ignored.
    /// </summary>
    [DispId(351)]
    public void Remove_DoubleClick(EventHandler Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, e);
      });
    }


    /// <summary>
    /// Native DoubleClick callback, DispId 352.
    /// </summary>
    [DispId(352)]
    public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._ParameterEditorUserControl, DelphiObject, FunctionPointer);
    }


    /// <summary>
    /// Pointer-only removal for DoubleClick.
    /// </summary>
    [DispId(353)]
    public void Remove_DoubleClick(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._ParameterEditorUserControl, FunctionPointer);
    }


    /// <summary>
    /// Delegate registration for DoubleClick.
    /// </summary>
    [DispId(354)]
    public void Add_DoubleClick(IntPtr DelphiObject, System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._ParameterEditorUserControl, DelphiObject, ADelegate);
    }


    /// <summary>
    /// Delegate removal for DoubleClick, DispId 355.
    /// </summary>
    [DispId(355)]
    public void Remove_DoubleClick(System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._ParameterEditorUserControl, ADelegate);
    }


    /// <summary>
    /// Enter block, DispIds 356 to 361. It is a plain EventHandler, forwarded unchanged.
    /// </summary>
    [DispId(356)]
    public void Add_Enter(EventHandler Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, e);
      });
    }


    /// <summary>
    /// Typed Enter removal. It is matched through TakeHandler by event name, control and handler.
    /// </summary>
    [DispId(357)]
    public void Remove_Enter(EventHandler Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, e);
      });
    }


    /// <summary>
    /// Native Enter callback, DispId 358.
    /// </summary>
    [DispId(358)]
    public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._ParameterEditorUserControl, DelphiObject, FunctionPointer);
    }


    /// <summary>
    /// Pointer-only removal for Enter.
    /// </summary>
    [DispId(359)]
    public void Remove_Enter(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._ParameterEditorUserControl, FunctionPointer);
    }


    /// <summary>
    /// Delegate registration for Enter.
    /// </summary>
    [DispId(360)]
    public void Add_Enter(IntPtr DelphiObject, System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._ParameterEditorUserControl, DelphiObject, ADelegate);
    }


    /// <summary>
    /// Delegate removal for Enter, DispId 361.
    /// </summary>
    [DispId(361)]
    public void Remove_Enter(System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._ParameterEditorUserControl, ADelegate);
    }


    /// <summary>
    /// GotFocus block, DispIds 362 to 367. It is a plain EventHandler, forwarded unchanged.
    /// </summary>
    [DispId(362)]
    public void Add_GotFocus(EventHandler Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, e);
      });
    }


    /// <summary>
    /// Typed GotFocus removal. A null handler skips it.
    /// </summary>
    [DispId(363)]
    public void Remove_GotFocus(EventHandler Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, e);
      });
    }


    /// <summary>
    /// Native GotFocus callback, DispId 364.
    /// </summary>
    [DispId(364)]
    public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._ParameterEditorUserControl, DelphiObject, FunctionPointer);
    }


    /// <summary>
    /// Pointer-only removal for GotFocus.
    /// </summary>
    [DispId(365)]
    public void Remove_GotFocus(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._ParameterEditorUserControl, FunctionPointer);
    }


    /// <summary>
    /// Delegate registration for GotFocus.
    /// </summary>
    [DispId(366)]
    public void Add_GotFocus(IntPtr DelphiObject, System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._ParameterEditorUserControl, DelphiObject, ADelegate);
    }


    /// <summary>
    /// Delegate removal for GotFocus, DispId 367.
    /// </summary>
    [DispId(367)]
    public void Remove_GotFocus(System.Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._ParameterEditorUserControl, ADelegate);
    }


    /// <summary>
    /// KeyDown block, starting at DispId 368 with the typed add, followed by the typed removal at
    /// 369 and the native add at 370.
    /// </summary>
    [DispId(368)]
    public void Add_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
    {
      // Key args are cast to VallaRel.Windows.Forms.KeyEventArgs for the host handler. A null
      // handler subscribes nothing.
      if (Event != null)
        this._ParameterEditorUserControl.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e);
      });
    }


    /// <summary>
    /// Typed KeyDown removal, using the same cast wrapper shape and TakeHandler lookup as the typed
    /// add.
    /// </summary>
    [DispId(369)]
    public void Remove_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
    {
      if (Event != null)
        this._ParameterEditorUserControl.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._ParameterEditorUserControl, Event, (sender, e) =>
      {
        Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e);
      });
    }


    /// <summary>
    /// Native KeyDown callback at DispId 370. DelphiObject and FunctionPointer go to
    /// RegisterEventCallBack unchecked, and the control's KeyDown event is not touched here.
    /// </summary>
    [DispId(370)]
    public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._ParameterEditorUserControl, DelphiObject, FunctionPointer);
    }

  }

}
