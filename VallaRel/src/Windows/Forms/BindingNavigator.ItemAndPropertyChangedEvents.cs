/*
 * Exposes a series of events of the wrapped BindingNavigator control to callers outside managed
 * code. Each event can be reached in up to three ways: a managed handler whose arguments are
 * converted to VallaRel wrapper types, a native function pointer paired with an object handle, or
 * a Delegate paired with an object handle. Every path goes through the shared
 * ClrEventCallbacks.Instance registry, passing the event's name string and the wrapped
 * _BindingNavigator control. Managed handlers are attached by adding what KeepHandler returns and
 * detached by removing what TakeHandler returns. A Remove call therefore only undoes an Add when
 * the registry hands back a delegate equal to the one that was added. DispId attributes give each
 * method a fixed dispatch number for late-bound callers.
 */
using System;
using System.Windows.Forms;


namespace VallaRel.Windows.Forms
{
  public partial class BindingNavigator : IClrObject
  {
    /// <summary>
    /// Detaches a managed AutoSizeChanged handler. The lambda written below is a new closure on
    /// every call, because it captures the Event parameter. Delegate equality compares target and
    /// method, so that lambda by itself would match nothing already in the control's invocation
    /// list. The removal works only if TakeHandler returns a delegate equal to the one KeepHandler
    /// supplied when the handler was added.
    /// </summary>
    [System.Runtime.InteropServices.DispId(121)]
    public void Remove_AutoSizeChanged(EventHandler Event)
    {
      // A null handler is skipped before the registry is consulted, so removing null does nothing.
      if ((Event != null))
      {
        // Gives TakeHandler the same name, control and handler that the Add side gives
        // KeepHandler, so both sides describe the subscription in the same terms.
        _BindingNavigator.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          // Passes the sender through unchanged and converts the framework event data to the
          // wrapper type that the caller's handler takes.
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Registers a native callback for AutoSizeChanged. DelphiObject and FunctionPointer go to the
    /// registry together with the event name and the control, and this method does not touch the
    /// control's event itself. Neither pointer is checked here, so whatever the registry does with
    /// IntPtr.Zero applies.
    /// </summary>
    [System.Runtime.InteropServices.DispId(122)]
    public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _BindingNavigator, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removal by function pointer does not take DelphiObject. The subscription is identified only
    /// by the event name, the control and the pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(123)]
    public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _BindingNavigator, FunctionPointer);
    }

    /// <summary>
    /// Works like the function-pointer overload, but the callback is a Delegate. It is handed to
    /// the registry with DelphiObject under the same event name and control.
    /// </summary>
    [System.Runtime.InteropServices.DispId(124)]
    public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _BindingNavigator, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Removal by Delegate also omits DelphiObject. Pass the same Delegate value that was given to
    /// the matching Add, so the registry sees an equal callback.
    /// </summary>
    [System.Runtime.InteropServices.DispId(125)]
    public void Remove_AutoSizeChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _BindingNavigator, ADelegate);
    }

    /// <summary>
    /// Attaches a managed BeginDrag handler. KeepHandler receives the name, the control, the
    /// caller's handler and a wrapper lambda, and its return value is what joins the control's
    /// invocation list. Multicast delegates allow duplicate entries, so adding the same handler
    /// twice can make it run twice per drag, depending on what KeepHandler returns the second time.
    /// </summary>
    [System.Runtime.InteropServices.DispId(126)]
    public void Add_BeginDrag(EventHandler Event)
    {
      // Null handlers are filtered here, so KeepHandler never receives a null Event and nothing is
      // added to the control.
      if ((Event != null))
      {
        // The name string "BeginDrag" must match the string used by every other BeginDrag method
        // in this class. Add and remove pair up only through this shared name.
        _BindingNavigator.BeginDrag += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BeginDrag", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          // If the caller's handler throws, the exception propagates back into the control's
          // raising of BeginDrag.
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Counterpart of Add_BeginDrag. The -= operand is TakeHandler's result, so only a delegate
    /// equal to the added one is taken out of the list.
    /// </summary>
    [System.Runtime.InteropServices.DispId(127)]
    public void Remove_BeginDrag(EventHandler Event)
    {
      // Removing a null handler is a silent no-op rather than an error.
      if ((Event != null))
      {
        _BindingNavigator.BeginDrag -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BeginDrag", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// DispId 128 belongs to the consecutive run used by BeginDrag, from 126 for the managed add
    /// through 131 for the delegate remove. Late-bound callers address methods by these numbers, so
    /// renumbering or reordering changes which method a stored id reaches.
    /// </summary>
    [System.Runtime.InteropServices.DispId(128)]
    public void Add_BeginDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Only the registry is involved here; the control's BeginDrag event is not subscribed
      // directly by this method.
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeginDrag", _BindingNavigator, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// The native caller must pass the same FunctionPointer it registered with, because that
    /// pointer is the only callback-specific value in the removal.
    /// </summary>
    [System.Runtime.InteropServices.DispId(129)]
    public void Remove_BeginDrag(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginDrag", _BindingNavigator, FunctionPointer);
    }

    /// <summary>
    /// Delegate-based registration for BeginDrag, kept separate from the function-pointer form so
    /// that either kind of callback can be handed over with its DelphiObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(130)]
    public void Add_BeginDrag(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeginDrag", _BindingNavigator, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(131)]
    public void Remove_BeginDrag(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginDrag", _BindingNavigator, ADelegate);
    }

    /// <summary>
    /// Attaches a managed CausesValidationChanged handler. The flow is the same as for BeginDrag:
    /// null check, wrapper lambda, KeepHandler, then += on the control's event.
    /// </summary>
    [System.Runtime.InteropServices.DispId(132)]
    public void Add_CausesValidationChanged(EventHandler Event)
    {
      if ((Event != null))
      {
        // KeepHandler's generic argument fixes the delegate type to System.EventHandler, which is
        // the type the control's event requires for +=.
        _BindingNavigator.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          // The cast converts System.EventArgs into VallaRel.EventArgs before the caller's handler
          // sees it.
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Detaches the managed handler added by Add_CausesValidationChanged. Passing a different
    /// delegate instance that wraps the same method may or may not match, depending on how
    /// TakeHandler compares handlers.
    /// </summary>
    [System.Runtime.InteropServices.DispId(133)]
    public void Remove_CausesValidationChanged(EventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Native registration for CausesValidationChanged. The event name string is the only thing
    /// that distinguishes this method from the other Add overloads taking two IntPtr values.
    /// </summary>
    [System.Runtime.InteropServices.DispId(134)]
    public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _BindingNavigator, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(135)]
    public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _BindingNavigator, FunctionPointer);
    }

    /// <summary>
    /// The DispId sequence continues without gaps. Here 132 through 137 cover the six
    /// CausesValidationChanged methods.
    /// </summary>
    [System.Runtime.InteropServices.DispId(136)]
    public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _BindingNavigator, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(137)]
    public void Remove_CausesValidationChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _BindingNavigator, ADelegate);
    }

    /// <summary>
    /// Attaches a managed ControlAdded handler. Unlike the plain EventHandler events above, the
    /// data here is ControlEventArgs, converted to VallaRel.Windows.Forms.ControlEventArgs.
    /// </summary>
    [System.Runtime.InteropServices.DispId(138)]
    public void Add_ControlAdded(ControlEventHandler Event)
    {
      if ((Event != null))
      {
        // The generic argument is fully qualified, so it names the System.Windows.Forms delegate
        // type that the control's event uses. This holds whichever ControlEventHandler the
        // unqualified parameter type resolves to inside this namespace.
        _BindingNavigator.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _BindingNavigator, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
        {
          // The converted argument is what the caller's handler receives. The sender stays the
          // control object that raised ControlAdded.
          Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);
        });
      }
    }

    /// <summary>
    /// Detaches the ControlAdded handler. The event name, the generic type and the lambda's
    /// argument conversion all match the Add method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(139)]
    public void Remove_ControlAdded(ControlEventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _BindingNavigator, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
        {
          Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);
        });
      }
    }

    /// <summary>
    /// Native ControlAdded registration. The callback and its DelphiObject go to the registry under
    /// "ControlAdded" and the wrapped control.
    /// </summary>
    [System.Runtime.InteropServices.DispId(140)]
    public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _BindingNavigator, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(141)]
    public void Remove_ControlAdded(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _BindingNavigator, FunctionPointer);
    }

    /// <summary>
    /// Delegate form of the ControlAdded registration, paired with DelphiObject in the same way as
    /// the function-pointer form.
    /// </summary>
    [System.Runtime.InteropServices.DispId(142)]
    public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _BindingNavigator, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(143)]
    public void Remove_ControlAdded(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _BindingNavigator, ADelegate);
    }

    /// <summary>
    /// Attaches a managed CursorChanged handler, following the same EventHandler pattern as
    /// CausesValidationChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(144)]
    public void Add_CursorChanged(EventHandler Event)
    {
      if ((Event != null))
      {
        // Whatever KeepHandler returns is what the control holds. The caller's own handler is
        // reached only through the lambda that KeepHandler receives.
        _BindingNavigator.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Detaches a CursorChanged handler. Calling this for a handler that was never added passes
    /// TakeHandler a name, control and handler it has no Add call for.
    /// </summary>
    [System.Runtime.InteropServices.DispId(145)]
    public void Remove_CursorChanged(EventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Native CursorChanged registration. It uses DispId 146, within the 144 to 149 run for this
    /// event.
    /// </summary>
    [System.Runtime.InteropServices.DispId(146)]
    public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _BindingNavigator, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(147)]
    public void Remove_CursorChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _BindingNavigator, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(148)]
    public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _BindingNavigator, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(149)]
    public void Remove_CursorChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _BindingNavigator, ADelegate);
    }

    /// <summary>
    /// Attaches a managed ControlRemoved handler. It mirrors ControlAdded, including the conversion
    /// to the wrapper ControlEventArgs.
    /// </summary>
    [System.Runtime.InteropServices.DispId(150)]
    public void Add_ControlRemoved(ControlEventHandler Event)
    {
      if ((Event != null))
      {
        // The generic type and the lambda's parameter types must agree with the framework's
        // ControlRemoved event, or the += would not compile.
        _BindingNavigator.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _BindingNavigator, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
        {
          Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);
        });
      }
    }

    /// <summary>
    /// Detaches the ControlRemoved handler. The string "ControlRemoved" must match the Add side
    /// exactly; "ControlAdded" would describe a different subscription.
    /// </summary>
    [System.Runtime.InteropServices.DispId(151)]
    public void Remove_ControlRemoved(ControlEventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _BindingNavigator, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
        {
          Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);
        });
      }
    }

    /// <summary>
    /// Native ControlRemoved registration. Removal by pointer, two methods below, takes no
    /// DelphiObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(152)]
    public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _BindingNavigator, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(153)]
    public void Remove_ControlRemoved(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _BindingNavigator, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(154)]
    public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _BindingNavigator, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(155)]
    public void Remove_ControlRemoved(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _BindingNavigator, ADelegate);
    }

    /// <summary>
    /// Attaches a managed EndDrag handler. Together with BeginDrag it gives callers both ends of a
    /// drag, each subscribed independently.
    /// </summary>
    [System.Runtime.InteropServices.DispId(156)]
    public void Add_EndDrag(EventHandler Event)
    {
      if ((Event != null))
      {
        // The null check above guarantees that Event is non-null whenever this lambda is created,
        // so the later call Event(sender, ...) does not hit a null reference from that parameter.
        _BindingNavigator.EndDrag += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EndDrag", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Detaches the EndDrag handler by removing TakeHandler's result from the control's EndDrag
    /// invocation list.
    /// </summary>
    [System.Runtime.InteropServices.DispId(157)]
    public void Remove_EndDrag(EventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.EndDrag -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EndDrag", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Native EndDrag registration. The event name string is the only difference from the BeginDrag
    /// version.
    /// </summary>
    [System.Runtime.InteropServices.DispId(158)]
    public void Add_EndDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("EndDrag", _BindingNavigator, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(159)]
    public void Remove_EndDrag(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndDrag", _BindingNavigator, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(160)]
    public void Add_EndDrag(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("EndDrag", _BindingNavigator, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(161)]
    public void Remove_EndDrag(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndDrag", _BindingNavigator, ADelegate);
    }

    /// <summary>
    /// Attaches a managed ForeColorChanged handler, using System.EventHandler and converting
    /// System.EventArgs to the wrapper type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(162)]
    public void Add_ForeColorChanged(EventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Detaches the ForeColorChanged handler. Removal and addition must use the same Event value
    /// for TakeHandler to be given the same inputs as KeepHandler.
    /// </summary>
    [System.Runtime.InteropServices.DispId(163)]
    public void Remove_ForeColorChanged(EventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Native ForeColorChanged registration, DispId 164. Its remove counterpart is 165 and takes
    /// only the pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(164)]
    public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _BindingNavigator, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(165)]
    public void Remove_ForeColorChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _BindingNavigator, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(166)]
    public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _BindingNavigator, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(167)]
    public void Remove_ForeColorChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _BindingNavigator, ADelegate);
    }

    /// <summary>
    /// Attaches a managed ItemAdded handler. The data is ToolStripItemEventArgs, which carries the
    /// toolbar item involved and is converted to the VallaRel wrapper type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(168)]
    public void Add_ItemAdded(ToolStripItemEventHandler Event)
    {
      if ((Event != null))
      {
        // The fully qualified ToolStripItemEventHandler generic argument pins the framework
        // delegate type the control's ItemAdded event expects.
        _BindingNavigator.ItemAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemAdded", _BindingNavigator, Event, delegate (object sender, System.Windows.Forms.ToolStripItemEventArgs e)
        {
          // The converted ToolStripItemEventArgs is passed on, so the caller's handler sees the
          // wrapper type rather than the framework type.
          Event(sender, (VallaRel.Windows.Forms.ToolStripItemEventArgs)e);
        });
      }
    }

    /// <summary>
    /// Detaches the ItemAdded handler. Removing an ItemAdded handler does not affect any
    /// ItemRemoved handler, even if the same caller method was used for both.
    /// </summary>
    [System.Runtime.InteropServices.DispId(169)]
    public void Remove_ItemAdded(ToolStripItemEventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.ItemAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemAdded", _BindingNavigator, Event, delegate (object sender, System.Windows.Forms.ToolStripItemEventArgs e)
        {
          Event(sender, (VallaRel.Windows.Forms.ToolStripItemEventArgs)e);
        });
      }
    }

    /// <summary>
    /// Native ItemAdded registration, handed to the registry with the event name and the control.
    /// </summary>
    [System.Runtime.InteropServices.DispId(170)]
    public void Add_ItemAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ItemAdded", _BindingNavigator, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(171)]
    public void Remove_ItemAdded(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemAdded", _BindingNavigator, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(172)]
    public void Add_ItemAdded(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ItemAdded", _BindingNavigator, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(173)]
    public void Remove_ItemAdded(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemAdded", _BindingNavigator, ADelegate);
    }

    /// <summary>
    /// Attaches a managed ItemClicked handler. Its data type is ToolStripItemClickedEventArgs,
    /// distinct from the ToolStripItemEventArgs used by ItemAdded and ItemRemoved.
    /// </summary>
    [System.Runtime.InteropServices.DispId(174)]
    public void Add_ItemClicked(ToolStripItemClickedEventHandler Event)
    {
      if ((Event != null))
      {
        // The generic argument is ToolStripItemClickedEventHandler, matching the framework
        // ItemClicked event. Using ToolStripItemEventHandler here would not compile against this
        // event.
        _BindingNavigator.ItemClicked += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("ItemClicked", _BindingNavigator, Event, delegate (object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
          // Converts to the wrapper ToolStripItemClickedEventArgs before invoking the caller.
          Event(sender, (VallaRel.Windows.Forms.ToolStripItemClickedEventArgs)e);
        });
      }
    }

    /// <summary>
    /// Detaches the ItemClicked handler by removing the delegate that TakeHandler returns.
    /// </summary>
    [System.Runtime.InteropServices.DispId(175)]
    public void Remove_ItemClicked(ToolStripItemClickedEventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.ItemClicked -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("ItemClicked", _BindingNavigator, Event, delegate (object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
          Event(sender, (VallaRel.Windows.Forms.ToolStripItemClickedEventArgs)e);
        });
      }
    }

    /// <summary>
    /// Native ItemClicked registration. It uses DispId 176, inside the 174 to 179 run.
    /// </summary>
    [System.Runtime.InteropServices.DispId(176)]
    public void Add_ItemClicked(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ItemClicked", _BindingNavigator, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(177)]
    public void Remove_ItemClicked(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemClicked", _BindingNavigator, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(178)]
    public void Add_ItemClicked(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ItemClicked", _BindingNavigator, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(179)]
    public void Remove_ItemClicked(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemClicked", _BindingNavigator, ADelegate);
    }

    /// <summary>
    /// Attaches a managed ItemRemoved handler. It shares ItemAdded's delegate and argument types
    /// but uses the "ItemRemoved" name string.
    /// </summary>
    [System.Runtime.InteropServices.DispId(180)]
    public void Add_ItemRemoved(ToolStripItemEventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.ItemRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemRemoved", _BindingNavigator, Event, delegate (object sender, System.Windows.Forms.ToolStripItemEventArgs e)
        {
          Event(sender, (VallaRel.Windows.Forms.ToolStripItemEventArgs)e);
        });
      }
    }

    /// <summary>
    /// Detaches the ItemRemoved handler. The null guard makes removing null a no-op.
    /// </summary>
    [System.Runtime.InteropServices.DispId(181)]
    public void Remove_ItemRemoved(ToolStripItemEventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.ItemRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemRemoved", _BindingNavigator, Event, delegate (object sender, System.Windows.Forms.ToolStripItemEventArgs e)
        {
          Event(sender, (VallaRel.Windows.Forms.ToolStripItemEventArgs)e);
        });
      }
    }

    /// <summary>
    /// Native ItemRemoved registration. The function pointer and DelphiObject are not validated
    /// before reaching the registry.
    /// </summary>
    [System.Runtime.InteropServices.DispId(182)]
    public void Add_ItemRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ItemRemoved", _BindingNavigator, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(183)]
    public void Remove_ItemRemoved(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemRemoved", _BindingNavigator, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(184)]
    public void Add_ItemRemoved(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ItemRemoved", _BindingNavigator, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(185)]
    public void Remove_ItemRemoved(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemRemoved", _BindingNavigator, ADelegate);
    }

    /// <summary>
    /// Attaches a managed LayoutCompleted handler, using the plain EventHandler pattern.
    /// </summary>
    [System.Runtime.InteropServices.DispId(186)]
    public void Add_LayoutCompleted(EventHandler Event)
    {
      if ((Event != null))
      {
        // The -= in Remove_LayoutCompleted only reverses this += when TakeHandler returns a
        // delegate equal to the one added here.
        _BindingNavigator.LayoutCompleted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutCompleted", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Detaches the LayoutCompleted handler.
    /// </summary>
    [System.Runtime.InteropServices.DispId(187)]
    public void Remove_LayoutCompleted(EventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.LayoutCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutCompleted", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Native LayoutCompleted registration, DispId 188.
    /// </summary>
    [System.Runtime.InteropServices.DispId(188)]
    public void Add_LayoutCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutCompleted", _BindingNavigator, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(189)]
    public void Remove_LayoutCompleted(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutCompleted", _BindingNavigator, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(190)]
    public void Add_LayoutCompleted(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutCompleted", _BindingNavigator, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(191)]
    public void Remove_LayoutCompleted(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutCompleted", _BindingNavigator, ADelegate);
    }

    /// <summary>
    /// Attaches a managed LayoutStyleChanged handler. It is separate from LayoutCompleted, with its
    /// own name string and its own DispIds, 192 to 197.
    /// </summary>
    [System.Runtime.InteropServices.DispId(192)]
    public void Add_LayoutStyleChanged(EventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.LayoutStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutStyleChanged", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Detaches the LayoutStyleChanged handler. The Event passed here should be the same one passed
    /// to Add_LayoutStyleChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(193)]
    public void Remove_LayoutStyleChanged(EventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.LayoutStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutStyleChanged", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Native LayoutStyleChanged registration, handed to the registry like the other IntPtr
    /// overloads.
    /// </summary>
    [System.Runtime.InteropServices.DispId(194)]
    public void Add_LayoutStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutStyleChanged", _BindingNavigator, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(195)]
    public void Remove_LayoutStyleChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutStyleChanged", _BindingNavigator, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(196)]
    public void Add_LayoutStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutStyleChanged", _BindingNavigator, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(197)]
    public void Remove_LayoutStyleChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutStyleChanged", _BindingNavigator, ADelegate);
    }

    /// <summary>
    /// Attaches a managed PaintGrip handler. The data is PaintEventArgs, converted to the wrapper
    /// PaintEventArgs type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(198)]
    public void Add_PaintGrip(PaintEventHandler Event)
    {
      if ((Event != null))
      {
        // The generic argument is the framework PaintEventHandler, which the control's PaintGrip
        // event is declared with.
        _BindingNavigator.PaintGrip += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("PaintGrip", _BindingNavigator, Event, delegate (object sender, System.Windows.Forms.PaintEventArgs e)
        {
          // A PaintEventArgs's Graphics belongs to that single paint pass, so a caller's handler
          // should use the wrapper's drawing data only during this call.
          Event(sender, (VallaRel.Windows.Forms.PaintEventArgs)e);
        });
      }
    }

    /// <summary>
    /// Detaches the PaintGrip handler by removing TakeHandler's result from the control's PaintGrip
    /// event.
    /// </summary>
    [System.Runtime.InteropServices.DispId(199)]
    public void Remove_PaintGrip(PaintEventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.PaintGrip -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("PaintGrip", _BindingNavigator, Event, delegate (object sender, System.Windows.Forms.PaintEventArgs e)
        {
          Event(sender, (VallaRel.Windows.Forms.PaintEventArgs)e);
        });
      }
    }

    /// <summary>
    /// Native PaintGrip registration. It uses DispId 200, the midpoint of the 198 to 203 run.
    /// </summary>
    [System.Runtime.InteropServices.DispId(200)]
    public void Add_PaintGrip(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PaintGrip", _BindingNavigator, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(201)]
    public void Remove_PaintGrip(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaintGrip", _BindingNavigator, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(202)]
    public void Add_PaintGrip(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PaintGrip", _BindingNavigator, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(203)]
    public void Remove_PaintGrip(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaintGrip", _BindingNavigator, ADelegate);
    }

    /// <summary>
    /// Attaches a managed RendererChanged handler, using the plain EventHandler pattern with the
    /// "RendererChanged" name.
    /// </summary>
    [System.Runtime.InteropServices.DispId(204)]
    public void Add_RendererChanged(EventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.RendererChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RendererChanged", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Detaches the RendererChanged handler. If Add was never called for this Event, the result
    /// depends on what TakeHandler returns.
    /// </summary>
    [System.Runtime.InteropServices.DispId(205)]
    public void Remove_RendererChanged(EventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.RendererChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RendererChanged", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Native RendererChanged registration.
    /// </summary>
    [System.Runtime.InteropServices.DispId(206)]
    public void Add_RendererChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RendererChanged", _BindingNavigator, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(207)]
    public void Remove_RendererChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RendererChanged", _BindingNavigator, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(208)]
    public void Add_RendererChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RendererChanged", _BindingNavigator, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(209)]
    public void Remove_RendererChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RendererChanged", _BindingNavigator, ADelegate);
    }

    /// <summary>
    /// Attaches a managed Scroll handler. The data is ScrollEventArgs, converted to the VallaRel
    /// wrapper before the caller's handler runs.
    /// </summary>
    [System.Runtime.InteropServices.DispId(210)]
    public void Add_Scroll(ScrollEventHandler Event)
    {
      if ((Event != null))
      {
        // The generic argument is the framework ScrollEventHandler, matching the control's Scroll
        // event. The lambda's parameter types must agree with it.
        _BindingNavigator.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _BindingNavigator, Event, delegate (object sender, System.Windows.Forms.ScrollEventArgs e)
        {
          Event(sender, (VallaRel.Windows.Forms.ScrollEventArgs)e);
        });
      }
    }

    /// <summary>
    /// Detaches the Scroll handler, using the same name, generic type and conversion as Add_Scroll.
    /// </summary>
    [System.Runtime.InteropServices.DispId(211)]
    public void Remove_Scroll(ScrollEventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _BindingNavigator, Event, delegate (object sender, System.Windows.Forms.ScrollEventArgs e)
        {
          Event(sender, (VallaRel.Windows.Forms.ScrollEventArgs)e);
        });
      }
    }

    /// <summary>
    /// Native Scroll registration, DispId 212.
    /// </summary>
    [System.Runtime.InteropServices.DispId(212)]
    public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _BindingNavigator, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(213)]
    public void Remove_Scroll(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _BindingNavigator, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(214)]
    public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _BindingNavigator, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(215)]
    public void Remove_Scroll(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _BindingNavigator, ADelegate);
    }

    /// <summary>
    /// Attaches a managed BackColorChanged handler, the counterpart to ForeColorChanged. It has
    /// DispIds 216 to 221, the highest numbers in this part of the class.
    /// </summary>
    [System.Runtime.InteropServices.DispId(216)]
    public void Add_BackColorChanged(EventHandler Event)
    {
      if ((Event != null))
      {
        // Adds KeepHandler's result to the control's BackColorChanged event, using the same
        // EventHandler conversion as the other colour events.
        _BindingNavigator.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Detaches the BackColorChanged handler. Removing a null handler does nothing.
    /// </summary>
    [System.Runtime.InteropServices.DispId(217)]
    public void Remove_BackColorChanged(EventHandler Event)
    {
      if ((Event != null))
      {
        _BindingNavigator.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _BindingNavigator, Event, delegate (object sender, System.EventArgs e)
        {
          Event(sender, (VallaRel.EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Native BackColorChanged registration. DelphiObject and FunctionPointer go to the registry
    /// under "BackColorChanged".
    /// </summary>
    [System.Runtime.InteropServices.DispId(218)]
    public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _BindingNavigator, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removal by pointer for BackColorChanged. Only the name, the control and the pointer identify
    /// the subscription.
    /// </summary>
    [System.Runtime.InteropServices.DispId(219)]
    public void Remove_BackColorChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _BindingNavigator, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(220)]
    public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _BindingNavigator, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Removal by Delegate for BackColorChanged, with DispId 221. Pass the same Delegate value that
    /// was given to Add_BackColorChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(221)]
    public void Remove_BackColorChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _BindingNavigator, ADelegate);
    }
  }
}
