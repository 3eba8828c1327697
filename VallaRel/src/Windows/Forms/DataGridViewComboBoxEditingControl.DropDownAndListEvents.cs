/*
 * Exposes a wrapped Windows Forms DataGridViewComboBoxEditingControl, held in
 * _DataGridViewComboBoxEditingControl, to a dispatch-based host through members with fixed DispId
 * values. The four properties either pass values straight through or convert them with
 * ClrUtils.Wrap, UnWrap or an explicit cast, so the host sees VallaRel types. Each event gets six
 * members. The Add/Remove pair that takes a managed handler attaches a forwarding delegate with +=
 * and detaches it with -=. Both go through ClrEventCallbacks.Instance, keyed by the event name
 * string and the control. The other four overloads hand a DelphiObject with a FunctionPointer or a
 * Delegate to RegisterEventCallBack and UnRegisterEventCallBack under the same key, and never
 * touch the control's event directly.
 */
using VallaRel.Common;
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms {

  public partial class DataGridViewComboBoxEditingControl : IClrObject {

    /// <summary>
    /// DispId values here run in one unbroken sequence from 109, and each value must stay unique
    /// across the dispatch interface. Renumbering or reusing one would change which member a host
    /// call that was bound to that number reaches.
    /// </summary>
    [DispId(109)]
    public IWindowTarget WindowTarget {
      get {
        // The underlying control's IWindowTarget is returned through ClrUtils.Wrap, so the host
        // gets the VallaRel interface rather than the Windows Forms one.
        return ClrUtils.Wrap<IWindowTarget>(_DataGridViewComboBoxEditingControl.WindowTarget);
      }
      set {
        // The host value is converted back to the Windows Forms IWindowTarget before it is stored,
        // mirroring the Wrap in the getter, so a value read from this property can be assigned
        // back to it.
        _DataGridViewComboBoxEditingControl.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
      }
    }

    /// <summary>
    /// There is no setter, so a host that assigns to this DispId gets no member to call.
    /// </summary>
    [DispId(110)]
    public VallaRel.Drawing.Size PreferredSize {
      get {
        // PreferredSize is read-only here. The control's size is converted with an explicit cast
        // to VallaRel.Drawing.Size, so the host never receives a System.Drawing type.
        return (VallaRel.Drawing.Size)_DataGridViewComboBoxEditingControl.PreferredSize;
      }
    }

    /// <summary>
    /// The property type is already the Windows Forms enum, so both accessors pass the value
    /// straight through with no Wrap or cast, unlike the neighbouring properties.
    /// </summary>
    [DispId(111)]
    public System.Windows.Forms.ImeMode ImeMode {
      get {
        return _DataGridViewComboBoxEditingControl.ImeMode;
      }
      set {
        _DataGridViewComboBoxEditingControl.ImeMode = value;
      }
    }

    [DispId(112)]
    public VallaRel.ComponentModel.IContainer Container {
      get {
        // Read-only; the control's container is wrapped on every read, so the host receives the
        // VallaRel IContainer interface.
        return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_DataGridViewComboBoxEditingControl.Container);
      }
    }

    /// <summary>
    /// Managed subscription. The delegate that actually goes onto the control's event is the one
    /// KeepHandler returns, keyed by the name "BackgroundImageChanged", the control and the
    /// caller's handler. That is the only link Remove_BackgroundImageChanged has for finding the
    /// subscription again.
    /// </summary>
    [DispId(113)]
    public void Add_BackgroundImageChanged(EventHandler Event) {
      // A null handler is silently ignored, so nothing is attached and nothing is recorded in
      // ClrEventCallbacks.
      if (Event != null) {
        // The anonymous method passed here forwards sender unchanged and the event args through a
        // cast, so the host handler sees the control as the sender.
        _DataGridViewComboBoxEditingControl.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Managed unsubscription; it has to be given the same handler instance that was passed to
    /// Add_BackgroundImageChanged, because that handler is part of the lookup key.
    /// </summary>
    [DispId(114)]
    public void Remove_BackgroundImageChanged(EventHandler Event) {
      if (Event != null) {
        // The anonymous method written here is a different method from the one in
        // Add_BackgroundImageChanged, so a delegate built from it would not compare equal. The -=
        // therefore removes the subscription only if TakeHandler returns the delegate kept when it
        // was added; otherwise -= leaves the event unchanged without throwing.
        _DataGridViewComboBoxEditingControl.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Pointer-based subscription. Nothing is attached to the control in this method; the name, the
    /// control, DelphiObject and FunctionPointer are all passed to RegisterEventCallBack.
    /// </summary>
    [DispId(115)]
    public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
      // The string is the only thing tying this registration to BackgroundImageChanged, so it must
      // match the event name exactly. A typo such as "BackgroundImageChange" would compile but
      // register under a different name.
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Only FunctionPointer identifies the registration to remove, so DelphiObject is not needed
    /// when unregistering.
    /// </summary>
    [DispId(116)]
    public void Remove_BackgroundImageChanged(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
    }

    /// <summary>
    /// Same registration as the pointer overload, but the callback arrives as a Delegate; the
    /// distinct DispId, 117, lets the host choose this overload explicitly.
    /// </summary>
    [DispId(117)]
    public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Unregisters by the Delegate alone, so the host should pass the same Delegate it gave to the
    /// DispId 117 overload.
    /// </summary>
    [DispId(118)]
    public void Remove_BackgroundImageChanged(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _DataGridViewComboBoxEditingControl, ADelegate);
    }

    /// <summary>
    /// BackgroundImageLayoutChanged uses the same six-member pattern as BackgroundImageChanged,
    /// shifted by six DispIds to 119 through 124. A new event added here would take the next six
    /// numbers after the last ones in use.
    /// </summary>
    [DispId(119)]
    public void Add_BackgroundImageLayoutChanged(EventHandler Event) {
      if (Event != null) {
        // The name string in KeepHandler must match the one in the TakeHandler call below, or the
        // removal would look under a different key.
        _DataGridViewComboBoxEditingControl.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(120)]
    public void Remove_BackgroundImageLayoutChanged(EventHandler Event) {
      if (Event != null) {
        _DataGridViewComboBoxEditingControl.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Each pointer overload below names BackgroundImageLayoutChanged as a string literal, so
    /// renaming the event means editing all six literals together.
    /// </summary>
    [DispId(121)]
    public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
    }

    [DispId(122)]
    public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
    }

    [DispId(123)]
    public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
    }

    [DispId(124)]
    public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _DataGridViewComboBoxEditingControl, ADelegate);
    }

    /// <summary>
    /// PaddingChanged follows the same pattern, using DispIds 125 through 130.
    /// </summary>
    [DispId(125)]
    public void Add_PaddingChanged(EventHandler Event) {
      if (Event != null) {
        // The generic argument System.EventHandler has to match the type of the PaddingChanged
        // event, or the += would not compile.
        _DataGridViewComboBoxEditingControl.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(126)]
    public void Remove_PaddingChanged(EventHandler Event) {
      if (Event != null) {
        _DataGridViewComboBoxEditingControl.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(127)]
    public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Unregisters by FunctionPointer alone, under the "PaddingChanged" key.
    /// </summary>
    [DispId(128)]
    public void Remove_PaddingChanged(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
    }

    [DispId(129)]
    public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
    }

    [DispId(130)]
    public void Remove_PaddingChanged(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _DataGridViewComboBoxEditingControl, ADelegate);
    }

    /// <summary>
    /// DoubleClick uses DispIds 131 through 136; the managed overloads take a plain EventHandler.
    /// </summary>
    [DispId(131)]
    public void Add_DoubleClick(EventHandler Event) {
      if (Event != null) {
        // An earlier handler passed to Add_DoubleClick is not checked for here; whether a second
        // call with the same handler adds a second subscription depends on KeepHandler.
        _DataGridViewComboBoxEditingControl.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(132)]
    public void Remove_DoubleClick(EventHandler Event) {
      if (Event != null) {
        _DataGridViewComboBoxEditingControl.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(133)]
    public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removes by FunctionPointer under "DoubleClick"; a pointer registered under a different name
    /// is not matched.
    /// </summary>
    [DispId(134)]
    public void Remove_DoubleClick(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _DataGridViewComboBoxEditingControl, FunctionPointer);
    }

    [DispId(135)]
    public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
    }

    [DispId(136)]
    public void Remove_DoubleClick(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _DataGridViewComboBoxEditingControl, ADelegate);
    }

    /// <summary>
    /// DrawItem is the first event in this part whose handler type is not EventHandler. The generic
    /// argument to KeepHandler and the parameter types of the anonymous method both change to the
    /// DrawItem types to match the control's event.
    /// </summary>
    [DispId(137)]
    public void Add_DrawItem(DrawItemEventHandler Event) {
      if (Event != null) {
        // The anonymous method's parameter list must match DrawItemEventHandler exactly, (object,
        // DrawItemEventArgs), for the conversion to that delegate type to compile.
        _DataGridViewComboBoxEditingControl.DrawItem += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DrawItemEventHandler>("DrawItem", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.DrawItemEventArgs e) {
          Event(sender, (DrawItemEventArgs)e);
        });
      }
    }

    [DispId(138)]
    public void Remove_DrawItem(DrawItemEventHandler Event) {
      if (Event != null) {
        // TakeHandler uses the same generic argument as KeepHandler in Add_DrawItem so that the
        // delegate it returns can be subtracted from the DrawItem event.
        _DataGridViewComboBoxEditingControl.DrawItem -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DrawItemEventHandler>("DrawItem", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.DrawItemEventArgs e) {
          Event(sender, (DrawItemEventArgs)e);
        });
      }
    }

    /// <summary>
    /// The pointer overloads do not depend on the handler type: DrawItem registers through the same
    /// RegisterEventCallBack signature as the EventHandler events.
    /// </summary>
    [DispId(139)]
    public void Add_DrawItem(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DrawItem", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
    }

    [DispId(140)]
    public void Remove_DrawItem(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawItem", _DataGridViewComboBoxEditingControl, FunctionPointer);
    }

    [DispId(141)]
    public void Add_DrawItem(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DrawItem", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
    }

    [DispId(142)]
    public void Remove_DrawItem(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawItem", _DataGridViewComboBoxEditingControl, ADelegate);
    }

    /// <summary>
    /// DropDown uses DispIds 143 through 148 with plain EventHandler overloads.
    /// </summary>
    [DispId(143)]
    public void Add_DropDown(EventHandler Event) {
      if (Event != null) {
        // The forwarding delegate calls the host handler synchronously inside the control's own
        // event dispatch, so a slow or throwing host handler affects the control's DropDown
        // processing.
        _DataGridViewComboBoxEditingControl.DropDown += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDown", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(144)]
    public void Remove_DropDown(EventHandler Event) {
      if (Event != null) {
        _DataGridViewComboBoxEditingControl.DropDown -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDown", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(145)]
    public void Add_DropDown(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DropDown", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
    }

    [DispId(146)]
    public void Remove_DropDown(IntPtr FunctionPointer) {
      // Unregisters under "DropDown"; FunctionPointer must be the same value passed to the DispId
      // 145 overload.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDown", _DataGridViewComboBoxEditingControl, FunctionPointer);
    }

    [DispId(147)]
    public void Add_DropDown(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DropDown", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
    }

    [DispId(148)]
    public void Remove_DropDown(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDown", _DataGridViewComboBoxEditingControl, ADelegate);
    }

    /// <summary>
    /// MeasureItem uses its own handler and args types, like DrawItem, and takes DispIds 149
    /// through 154.
    /// </summary>
    [DispId(149)]
    public void Add_MeasureItem(MeasureItemEventHandler Event) {
      if (Event != null) {
        // The generic argument names the Windows Forms MeasureItemEventHandler in full, matching
        // the control's MeasureItem event type.
        _DataGridViewComboBoxEditingControl.MeasureItem += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MeasureItemEventHandler>("MeasureItem", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.MeasureItemEventArgs e) {
          Event(sender, (MeasureItemEventArgs)e);
        });
      }
    }

    [DispId(150)]
    public void Remove_MeasureItem(MeasureItemEventHandler Event) {
      if (Event != null) {
        // As with the other managed removals, detaching works only if the handler passed here is
        // the same instance given to Add_MeasureItem.
        _DataGridViewComboBoxEditingControl.MeasureItem -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MeasureItemEventHandler>("MeasureItem", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.MeasureItemEventArgs e) {
          Event(sender, (MeasureItemEventArgs)e);
        });
      }
    }

    [DispId(151)]
    public void Add_MeasureItem(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MeasureItem", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
    }

    [DispId(152)]
    public void Remove_MeasureItem(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MeasureItem", _DataGridViewComboBoxEditingControl, FunctionPointer);
    }

    [DispId(153)]
    public void Add_MeasureItem(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MeasureItem", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
    }

    [DispId(154)]
    public void Remove_MeasureItem(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MeasureItem", _DataGridViewComboBoxEditingControl, ADelegate);
    }

    /// <summary>
    /// SelectedIndexChanged uses DispIds 155 through 160.
    /// </summary>
    [DispId(155)]
    public void Add_SelectedIndexChanged(EventHandler Event) {
      if (Event != null) {
        // The event name passed to KeepHandler also keys the lookup, so it must stay identical to
        // the string in Remove_SelectedIndexChanged.
        _DataGridViewComboBoxEditingControl.SelectedIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectedIndexChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(156)]
    public void Remove_SelectedIndexChanged(EventHandler Event) {
      if (Event != null) {
        _DataGridViewComboBoxEditingControl.SelectedIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectedIndexChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(157)]
    public void Add_SelectedIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedIndexChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
    }

    [DispId(158)]
    public void Remove_SelectedIndexChanged(IntPtr FunctionPointer) {
      // Removes the SelectedIndexChanged registration for FunctionPointer; DelphiObject is not
      // passed.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedIndexChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
    }

    [DispId(159)]
    public void Add_SelectedIndexChanged(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedIndexChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
    }

    [DispId(160)]
    public void Remove_SelectedIndexChanged(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedIndexChanged", _DataGridViewComboBoxEditingControl, ADelegate);
    }

    /// <summary>
    /// SelectionChangeCommitted uses DispIds 161 through 166; it is subscribed separately from
    /// SelectedIndexChanged and has its own name key.
    /// </summary>
    [DispId(161)]
    public void Add_SelectionChangeCommitted(EventHandler Event) {
      if (Event != null) {
        // A null check guards both this add and the matching remove; the pointer and Delegate
        // overloads below have no such check and pass their arguments on as given.
        _DataGridViewComboBoxEditingControl.SelectionChangeCommitted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectionChangeCommitted", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(162)]
    public void Remove_SelectionChangeCommitted(EventHandler Event) {
      if (Event != null) {
        _DataGridViewComboBoxEditingControl.SelectionChangeCommitted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectionChangeCommitted", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(163)]
    public void Add_SelectionChangeCommitted(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionChangeCommitted", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
    }

    [DispId(164)]
    public void Remove_SelectionChangeCommitted(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionChangeCommitted", _DataGridViewComboBoxEditingControl, FunctionPointer);
    }

    [DispId(165)]
    public void Add_SelectionChangeCommitted(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionChangeCommitted", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
    }

    [DispId(166)]
    public void Remove_SelectionChangeCommitted(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionChangeCommitted", _DataGridViewComboBoxEditingControl, ADelegate);
    }

    /// <summary>
    /// DropDownStyleChanged uses DispIds 167 through 172.
    /// </summary>
    [DispId(167)]
    public void Add_DropDownStyleChanged(EventHandler Event) {
      if (Event != null) {
        // The forwarder is attached to the wrapped control's DropDownStyleChanged event, not to
        // any event on this wrapper, so the sender the host sees is the control.
        _DataGridViewComboBoxEditingControl.DropDownStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownStyleChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(168)]
    public void Remove_DropDownStyleChanged(EventHandler Event) {
      if (Event != null) {
        _DataGridViewComboBoxEditingControl.DropDownStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownStyleChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(169)]
    public void Add_DropDownStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownStyleChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
    }

    [DispId(170)]
    public void Remove_DropDownStyleChanged(IntPtr FunctionPointer) {
      // Unregisters by FunctionPointer under the "DropDownStyleChanged" name.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownStyleChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
    }

    [DispId(171)]
    public void Add_DropDownStyleChanged(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownStyleChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
    }

    [DispId(172)]
    public void Remove_DropDownStyleChanged(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownStyleChanged", _DataGridViewComboBoxEditingControl, ADelegate);
    }

    /// <summary>
    /// Paint uses DispIds 173 through 178 and PaintEventHandler overloads.
    /// </summary>
    [DispId(173)]
    public void Add_Paint(PaintEventHandler Event) {
      if (Event != null) {
        // The generic argument and the anonymous method's parameters use the Windows Forms
        // PaintEventHandler and PaintEventArgs, matching the control's Paint event.
        _DataGridViewComboBoxEditingControl.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.PaintEventArgs e) {
          Event(sender, (PaintEventArgs)e);
        });
      }
    }

    [DispId(174)]
    public void Remove_Paint(PaintEventHandler Event) {
      if (Event != null) {
        // TakeHandler is given the same name, control and handler as KeepHandler in Add_Paint,
        // which is what lets it locate the stored subscription.
        _DataGridViewComboBoxEditingControl.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.PaintEventArgs e) {
          Event(sender, (PaintEventArgs)e);
        });
      }
    }

    [DispId(175)]
    public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
    }

    [DispId(176)]
    public void Remove_Paint(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _DataGridViewComboBoxEditingControl, FunctionPointer);
    }

    [DispId(177)]
    public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
    }

    [DispId(178)]
    public void Remove_Paint(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _DataGridViewComboBoxEditingControl, ADelegate);
    }

    /// <summary>
    /// TextUpdate uses DispIds 179 through 184.
    /// </summary>
    [DispId(179)]
    public void Add_TextUpdate(EventHandler Event) {
      if (Event != null) {
        // Registered under "TextUpdate", a key distinct from every other event in this part, so
        // TextUpdate subscriptions stay separate from the others.
        _DataGridViewComboBoxEditingControl.TextUpdate += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextUpdate", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(180)]
    public void Remove_TextUpdate(EventHandler Event) {
      if (Event != null) {
        _DataGridViewComboBoxEditingControl.TextUpdate -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextUpdate", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(181)]
    public void Add_TextUpdate(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("TextUpdate", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
    }

    [DispId(182)]
    public void Remove_TextUpdate(IntPtr FunctionPointer) {
      // Removes the TextUpdate registration by FunctionPointer only.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextUpdate", _DataGridViewComboBoxEditingControl, FunctionPointer);
    }

    [DispId(183)]
    public void Add_TextUpdate(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("TextUpdate", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
    }

    [DispId(184)]
    public void Remove_TextUpdate(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextUpdate", _DataGridViewComboBoxEditingControl, ADelegate);
    }

    /// <summary>
    /// DropDownClosed uses DispIds 185 through 190, kept separate from the DropDown numbers 143
    /// through 148.
    /// </summary>
    [DispId(185)]
    public void Add_DropDownClosed(EventHandler Event) {
      if (Event != null) {
        // The forwarding delegate is built only once Event has passed the null check, so a null
        // handler never reaches KeepHandler.
        _DataGridViewComboBoxEditingControl.DropDownClosed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DropDownClosed", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(186)]
    public void Remove_DropDownClosed(EventHandler Event) {
      if (Event != null) {
        _DataGridViewComboBoxEditingControl.DropDownClosed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DropDownClosed", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(187)]
    public void Add_DropDownClosed(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownClosed", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
    }

    [DispId(188)]
    public void Remove_DropDownClosed(IntPtr FunctionPointer) {
      // Unregisters under "DropDownClosed"; it does not affect a pointer registered under
      // "DropDown".
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownClosed", _DataGridViewComboBoxEditingControl, FunctionPointer);
    }

    [DispId(189)]
    public void Add_DropDownClosed(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DropDownClosed", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
    }

    [DispId(190)]
    public void Remove_DropDownClosed(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DropDownClosed", _DataGridViewComboBoxEditingControl, ADelegate);
    }

    /// <summary>
    /// DataSourceChanged uses DispIds 191 through 196.
    /// </summary>
    [DispId(191)]
    public void Add_DataSourceChanged(EventHandler Event) {
      if (Event != null) {
        // The generic argument is System.EventHandler, which must match the control's
        // DataSourceChanged event type for the += to compile.
        _DataGridViewComboBoxEditingControl.DataSourceChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(192)]
    public void Remove_DataSourceChanged(EventHandler Event) {
      if (Event != null) {
        _DataGridViewComboBoxEditingControl.DataSourceChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(193)]
    public void Add_DataSourceChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
    }

    [DispId(194)]
    public void Remove_DataSourceChanged(IntPtr FunctionPointer) {
      // Removes by FunctionPointer under the "DataSourceChanged" key.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
    }

    [DispId(195)]
    public void Add_DataSourceChanged(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
    }

    [DispId(196)]
    public void Remove_DataSourceChanged(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _DataGridViewComboBoxEditingControl, ADelegate);
    }

    /// <summary>
    /// DisplayMemberChanged uses DispIds 197 through 202.
    /// </summary>
    [DispId(197)]
    public void Add_DisplayMemberChanged(EventHandler Event) {
      if (Event != null) {
        // Keyed by "DisplayMemberChanged"; the Remove overload below must use the same literal.
        _DataGridViewComboBoxEditingControl.DisplayMemberChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplayMemberChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(198)]
    public void Remove_DisplayMemberChanged(EventHandler Event) {
      if (Event != null) {
        _DataGridViewComboBoxEditingControl.DisplayMemberChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplayMemberChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e) {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(199)]
    public void Add_DisplayMemberChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayMemberChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
    }

    [DispId(200)]
    public void Remove_DisplayMemberChanged(IntPtr FunctionPointer) {
      // Unregisters the DisplayMemberChanged registration for FunctionPointer.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayMemberChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
    }

    [DispId(201)]
    public void Add_DisplayMemberChanged(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayMemberChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
    }

    [DispId(202)]
    public void Remove_DisplayMemberChanged(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayMemberChanged", _DataGridViewComboBoxEditingControl, ADelegate);
    }

    /// <summary>
    /// Format starts at DispId 203, the next number after DisplayMemberChanged's 202, and uses the
    /// ListControlConvertEventHandler type for its managed handler.
    /// </summary>
    [DispId(203)]
    public void Add_Format(ListControlConvertEventHandler Event) {
      if (Event != null) {
        // The anonymous method's parameters match the Windows Forms
        // ListControlConvertEventHandler, so the forwarder can be attached to the control's Format
        // event; as elsewhere, a null Event skips the attach.
        _DataGridViewComboBoxEditingControl.Format += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ListControlConvertEventHandler>("Format", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.ListControlConvertEventArgs e) {
          Event(sender, (ListControlConvertEventArgs)e);
        });
      }
    }

  }

}
