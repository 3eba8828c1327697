/*
 * Exposes the stylus and key events of the wrapped _ContextMenu control to outside callers as add
 * and remove methods, each tagged with a fixed DispId. An event can be subscribed in three forms.
 * A VallaRel-typed handler is wrapped in a lambda and attached with += to the WPF event. A pair of
 * raw pointers, or a Delegate, is handed to ClrEventCallbacks.Instance together with the event
 * name and the control. For a typed Remove to detach anything, TakeHandler must return a delegate
 * equal to the one KeepHandler returned for the same event name, control and handler, because
 * event -= matches by delegate equality.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using System.Windows.Ink;

using System.Windows.Input;
using System.Xaml;
using System.Windows.Media.Media3D;

using System.Printing;
using System.Security.Cryptography;
using VallaRel;
using VallaRel.Windows;
using System.Windows.Input.StylusPlugIns;
using System.Windows.Input.Manipulations;
using System.Runtime.InteropServices;
using System.Windows.Media.Animation;

namespace VallaRel.Windows.Controls

{ 
  public partial class ContextMenu_Controls : IClrObject
  {
    //Public Events Controller
    [DispId(393)]
    public void Add_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
    {
      // A null handler is ignored: nothing is attached and no exception is raised, so
      // Add_StylusEnter(null) does nothing.
      if (Event != null)
      {
        // KeepHandler receives the event name, the control, the caller's handler and a wrapper
        // lambda, and its return value is what gets attached. The generic argument is the WPF
        // StylusEventHandler because that is the type the StylusEnter event accepts. The VallaRel
        // handler is a different delegate type and could not be attached to it directly.
        _ContextMenu.StylusEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _ContextMenu, Event, (sender, e) =>
        {
            // The lambda captures Event and passes sender through unchanged. It casts the WPF
            // StylusEventArgs to the VallaRel StylusEventArgs that the caller's handler takes.
            Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
        });
      }
    }

    /// <summary>
    /// DispIds advance by six per event in a fixed order: typed add, typed remove, pointer add,
    /// pointer remove, delegate add, delegate remove. StylusEnter holds 393 to 398. Callers that
    /// bind by number reach a different method if these values shift.
    /// </summary>
    [DispId(394)]
    public void Remove_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
    {
       // Null is skipped here as in the add, so removing null changes nothing.
       if (Event != null)
       {
         // A fresh lambda is built for this call. C# removes event handlers by delegate equality,
         // and a newly created lambda is not equal to the one attached earlier. The detach
         // therefore only has effect when TakeHandler returns the delegate that was attached for
         // this event name, control and handler. If the returned delegate matches no current
         // subscription, StylusEnter keeps its handlers as they were.
         _ContextMenu.StylusEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _ContextMenu, Event, (sender, e) =>
         {
            Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
         });
       }
    }

    /// <summary>
    /// Pointer form, taking the object pointer and the function pointer as raw IntPtr values. No
    /// null or zero check is made before they are forwarded.
    /// </summary>
    [DispId(395)]
    public void Add_StylusEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // No += on StylusEnter appears on this path. The registry call receives the event name and
      // the control itself, so any attaching for this callback is left to RegisterEventCallBack.
      ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _ContextMenu, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removal passes only the function pointer, not the object pointer given at registration. The
    /// registry is asked to match by event name, control and function pointer alone.
    /// </summary>
    [DispId(396)]
    public void Remove_StylusEnter(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _ContextMenu, FunctionPointer);
    }

    /// <summary>
    /// The parameter is the base Delegate type, so the compiler checks no signature at this call.
    /// The delegate goes to the registry as given, alongside the object pointer.
    /// </summary>
    [DispId(397)]
    public void Add_StylusEnter(IntPtr DelphiObject, Delegate ADelegate)
    {
      // The overload is chosen by the second argument's static type. An IntPtr selects the pointer
      // form above, and a Delegate selects this one.
      ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _ContextMenu, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Removal of the delegate form passes the delegate alone, without the object pointer used when
    /// adding.
    /// </summary>
    [DispId(398)]
    public void Remove_StylusEnter(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _ContextMenu, ADelegate);
    }



    /// <summary>
    /// StylusLeave is the second event, so its ids are 393 + 6 = 399 through 404. It uses the same
    /// six-method layout as StylusEnter.
    /// </summary>
    [DispId(399)]
    public void Add_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
    {
      if (Event != null)
      {
        // The returned delegate is stored on the WPF event. While the control holds it, the lambda
        // and the captured Event stay reachable.
        _ContextMenu.StylusLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _ContextMenu, Event, (sender, e) =>
        {
            Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
        });
      }
    }

    [DispId(400)]
    public void Remove_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
    {
       if (Event != null)
       {
         // This call must pass the same "StylusLeave" string and control as the add above. A
         // different string or control gives TakeHandler different arguments from those
         // KeepHandler received.
         _ContextMenu.StylusLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _ContextMenu, Event, (sender, e) =>
         {
            Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
         });
       }
    }

    [DispId(401)]
    public void Add_StylusLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The event name string here must match the one used in Remove_StylusLeave(IntPtr), since
      // both go to the registry as the event key.
      ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _ContextMenu, DelphiObject, FunctionPointer);
    }

    [DispId(402)]
    public void Remove_StylusLeave(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _ContextMenu, FunctionPointer);
    }

    [DispId(403)]
    public void Add_StylusLeave(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _ContextMenu, DelphiObject, ADelegate);
    }

    [DispId(404)]
    public void Remove_StylusLeave(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _ContextMenu, ADelegate);
    }



    /// <summary>
    /// PreviewStylusInRange is the tunneling counterpart of StylusInRange. WPF raises it first, so
    /// handlers attached here run before those added through Add_StylusInRange for the same input.
    /// Its ids are 405 to 410.
    /// </summary>
    [DispId(405)]
    public void Add_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
    {
      if (Event != null)
      {
        // The wrapping matches the stylus enter case; only the target event and the name string
        // differ.
        _ContextMenu.PreviewStylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _ContextMenu, Event, (sender, e) =>
        {
            Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
        });
      }
    }

    [DispId(406)]
    public void Remove_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
    {
       if (Event != null)
       {
         _ContextMenu.PreviewStylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _ContextMenu, Event, (sender, e) =>
         {
            Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
         });
       }
    }

    [DispId(407)]
    public void Add_PreviewStylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The pointer registration goes through the registry under the preview event's name,
      // separate from any registration under "StylusInRange".
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _ContextMenu, DelphiObject, FunctionPointer);
    }

    [DispId(408)]
    public void Remove_PreviewStylusInRange(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _ContextMenu, FunctionPointer);
    }

    [DispId(409)]
    public void Add_PreviewStylusInRange(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _ContextMenu, DelphiObject, ADelegate);
    }

    [DispId(410)]
    public void Remove_PreviewStylusInRange(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _ContextMenu, ADelegate);
    }



    /// <summary>
    /// StylusInRange, the fourth event, takes ids 411 to 416. WPF raises it after the preview event
    /// when the stylus comes within range of the element.
    /// </summary>
    [DispId(411)]
    public void Add_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenu.StylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _ContextMenu, Event, (sender, e) =>
        {
            Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
        });
      }
    }

    [DispId(412)]
    public void Remove_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
    {
       if (Event != null)
       {
         // The handler and name given here must be the same as in Add_StylusInRange, or
         // TakeHandler is asked about a different subscription.
         _ContextMenu.StylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _ContextMenu, Event, (sender, e) =>
         {
            Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
         });
       }
    }

    [DispId(413)]
    public void Add_StylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _ContextMenu, DelphiObject, FunctionPointer);
    }

    [DispId(414)]
    public void Remove_StylusInRange(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _ContextMenu, FunctionPointer);
    }

    [DispId(415)]
    public void Add_StylusInRange(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _ContextMenu, DelphiObject, ADelegate);
    }

    [DispId(416)]
    public void Remove_StylusInRange(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _ContextMenu, ADelegate);
    }



    /// <summary>
    /// PreviewStylusOutOfRange, the fifth event, uses ids 417 to 422 and tunnels ahead of
    /// StylusOutOfRange.
    /// </summary>
    [DispId(417)]
    public void Add_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
    {
      if (Event != null)
      {
        // The handler type is still StylusEventHandler, because WPF's range events share the plain
        // stylus argument type.
        _ContextMenu.PreviewStylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _ContextMenu, Event, (sender, e) =>
        {
            Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
        });
      }
    }

    [DispId(418)]
    public void Remove_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
    {
       if (Event != null)
       {
         _ContextMenu.PreviewStylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _ContextMenu, Event, (sender, e) =>
         {
            Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
         });
       }
    }

    [DispId(419)]
    public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _ContextMenu, DelphiObject, FunctionPointer);
    }

    [DispId(420)]
    public void Remove_PreviewStylusOutOfRange(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _ContextMenu, FunctionPointer);
    }

    [DispId(421)]
    public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _ContextMenu, DelphiObject, ADelegate);
    }

    [DispId(422)]
    public void Remove_PreviewStylusOutOfRange(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _ContextMenu, ADelegate);
    }



    /// <summary>
    /// StylusOutOfRange takes 423 to 428, that is 393 + 6 × 5 through 393 + 6 × 5 + 5.
    /// </summary>
    [DispId(423)]
    public void Add_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenu.StylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _ContextMenu, Event, (sender, e) =>
        {
            Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
        });
      }
    }

    [DispId(424)]
    public void Remove_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
    {
       if (Event != null)
       {
         _ContextMenu.StylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _ContextMenu, Event, (sender, e) =>
         {
            Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
         });
       }
    }

    [DispId(425)]
    public void Add_StylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _ContextMenu, DelphiObject, FunctionPointer);
    }

    [DispId(426)]
    public void Remove_StylusOutOfRange(IntPtr FunctionPointer)
    {
      // The typed and pointer subscriptions to one event are separate. Removing by function
      // pointer does not detach a handler added through Add_StylusOutOfRange with a VallaRel
      // handler.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _ContextMenu, FunctionPointer);
    }

    [DispId(427)]
    public void Add_StylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _ContextMenu, DelphiObject, ADelegate);
    }

    [DispId(428)]
    public void Remove_StylusOutOfRange(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _ContextMenu, ADelegate);
    }



    /// <summary>
    /// System gesture events carry StylusSystemGestureEventArgs, so the generic argument and the
    /// cast both change to the gesture types. A plain StylusEventHandler would not match this
    /// event. The ids are 429 to 434.
    /// </summary>
    [DispId(429)]
    public void Add_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenu.PreviewStylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _ContextMenu, Event, (sender, e) =>
        {
            // The cast targets the VallaRel gesture argument type, which is the parameter type of
            // the caller's StylusSystemGestureEventHandler.
            Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
        });
      }
    }

    [DispId(430)]
    public void Remove_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
    {
       if (Event != null)
       {
         _ContextMenu.PreviewStylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _ContextMenu, Event, (sender, e) =>
         {
            Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
         });
       }
    }

    [DispId(431)]
    public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _ContextMenu, DelphiObject, FunctionPointer);
    }

    [DispId(432)]
    public void Remove_PreviewStylusSystemGesture(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _ContextMenu, FunctionPointer);
    }

    [DispId(433)]
    public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _ContextMenu, DelphiObject, ADelegate);
    }

    [DispId(434)]
    public void Remove_PreviewStylusSystemGesture(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _ContextMenu, ADelegate);
    }



    /// <summary>
    /// StylusSystemGesture, ids 435 to 440, is the bubbling event that WPF raises after
    /// PreviewStylusSystemGesture.
    /// </summary>
    [DispId(435)]
    public void Add_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenu.StylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _ContextMenu, Event, (sender, e) =>
        {
            Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
        });
      }
    }

    [DispId(436)]
    public void Remove_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
    {
       if (Event != null)
       {
         // The generic argument must be the gesture handler type here too, so that the returned
         // delegate can be removed from StylusSystemGesture.
         _ContextMenu.StylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _ContextMenu, Event, (sender, e) =>
         {
            Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
         });
       }
    }

    [DispId(437)]
    public void Add_StylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _ContextMenu, DelphiObject, FunctionPointer);
    }

    [DispId(438)]
    public void Remove_StylusSystemGesture(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _ContextMenu, FunctionPointer);
    }

    [DispId(439)]
    public void Add_StylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _ContextMenu, DelphiObject, ADelegate);
    }

    [DispId(440)]
    public void Remove_StylusSystemGesture(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _ContextMenu, ADelegate);
    }



    /// <summary>
    /// GotStylusCapture, ids 441 to 446, uses the plain stylus handler and argument types again.
    /// </summary>
    [DispId(441)]
    public void Add_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
    {
      if (Event != null)
      {
        // Each call to this add attaches another delegate. Calling it twice with the same handler
        // leaves two attachments unless KeepHandler returns one that is already attached.
        _ContextMenu.GotStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _ContextMenu, Event, (sender, e) =>
        {
            Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
        });
      }
    }

    [DispId(442)]
    public void Remove_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
    {
       if (Event != null)
       {
         _ContextMenu.GotStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _ContextMenu, Event, (sender, e) =>
         {
            Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
         });
       }
    }

    [DispId(443)]
    public void Add_GotStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _ContextMenu, DelphiObject, FunctionPointer);
    }

    [DispId(444)]
    public void Remove_GotStylusCapture(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _ContextMenu, FunctionPointer);
    }

    [DispId(445)]
    public void Add_GotStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _ContextMenu, DelphiObject, ADelegate);
    }

    [DispId(446)]
    public void Remove_GotStylusCapture(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _ContextMenu, ADelegate);
    }



    /// <summary>
    /// LostStylusCapture is the tenth event, so its ids start at 393 + 6 × 9 = 447 and run to 452.
    /// </summary>
    [DispId(447)]
    public void Add_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
    {
      if (Event != null)
      {
        // The wrapper forwards the sender given by WPF unchanged, so the caller sees the sender as
        // WPF reports it for this event.
        _ContextMenu.LostStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _ContextMenu, Event, (sender, e) =>
        {
            Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
        });
      }
    }

    [DispId(448)]
    public void Remove_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
    {
       if (Event != null)
       {
         _ContextMenu.LostStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _ContextMenu, Event, (sender, e) =>
         {
            Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
         });
       }
    }

    [DispId(449)]
    public void Add_LostStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _ContextMenu, DelphiObject, FunctionPointer);
    }

    [DispId(450)]
    public void Remove_LostStylusCapture(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _ContextMenu, FunctionPointer);
    }

    [DispId(451)]
    public void Add_LostStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _ContextMenu, DelphiObject, ADelegate);
    }

    [DispId(452)]
    public void Remove_LostStylusCapture(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _ContextMenu, ADelegate);
    }



    /// <summary>
    /// Button events carry StylusButtonEventArgs, so the handler type, the generic argument and the
    /// cast all switch to the button variants. StylusButtonDown holds ids 453 to 458.
    /// </summary>
    [DispId(453)]
    public void Add_StylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenu.StylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _ContextMenu, Event, (sender, e) =>
        {
            // The cast converts the WPF button arguments into the VallaRel StylusButtonEventArgs
            // that the caller's handler takes.
            Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
        });
      }
    }

    [DispId(454)]
    public void Remove_StylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
    {
       if (Event != null)
       {
         _ContextMenu.StylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _ContextMenu, Event, (sender, e) =>
         {
            Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
         });
       }
    }

    [DispId(455)]
    public void Add_StylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _ContextMenu, DelphiObject, FunctionPointer);
    }

    [DispId(456)]
    public void Remove_StylusButtonDown(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _ContextMenu, FunctionPointer);
    }

    [DispId(457)]
    public void Add_StylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _ContextMenu, DelphiObject, ADelegate);
    }

    [DispId(458)]
    public void Remove_StylusButtonDown(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _ContextMenu, ADelegate);
    }



    /// <summary>
    /// StylusButtonUp takes 459 to 464 and uses the same button types as StylusButtonDown.
    /// </summary>
    [DispId(459)]
    public void Add_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenu.StylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _ContextMenu, Event, (sender, e) =>
        {
            Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
        });
      }
    }

    [DispId(460)]
    public void Remove_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
    {
       if (Event != null)
       {
         _ContextMenu.StylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _ContextMenu, Event, (sender, e) =>
         {
            Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
         });
       }
    }

    [DispId(461)]
    public void Add_StylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The name string is case-sensitive in C# comparisons, and it is given here exactly as the
      // WPF event name "StylusButtonUp".
      ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _ContextMenu, DelphiObject, FunctionPointer);
    }

    [DispId(462)]
    public void Remove_StylusButtonUp(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _ContextMenu, FunctionPointer);
    }

    [DispId(463)]
    public void Add_StylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _ContextMenu, DelphiObject, ADelegate);
    }

    [DispId(464)]
    public void Remove_StylusButtonUp(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _ContextMenu, ADelegate);
    }



    /// <summary>
    /// PreviewStylusButtonDown, ids 465 to 470, tunnels before StylusButtonDown for the same button
    /// press.
    /// </summary>
    [DispId(465)]
    public void Add_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenu.PreviewStylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _ContextMenu, Event, (sender, e) =>
        {
            Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
        });
      }
    }

    [DispId(466)]
    public void Remove_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
    {
       if (Event != null)
       {
         _ContextMenu.PreviewStylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _ContextMenu, Event, (sender, e) =>
         {
            Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
         });
       }
    }

    [DispId(467)]
    public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _ContextMenu, DelphiObject, FunctionPointer);
    }

    [DispId(468)]
    public void Remove_PreviewStylusButtonDown(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _ContextMenu, FunctionPointer);
    }

    [DispId(469)]
    public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _ContextMenu, DelphiObject, ADelegate);
    }

    [DispId(470)]
    public void Remove_PreviewStylusButtonDown(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _ContextMenu, ADelegate);
    }



    /// <summary>
    /// PreviewStylusButtonUp takes 471 to 476, the last complete six-id group here.
    /// </summary>
    [DispId(471)]
    public void Add_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
    {
      if (Event != null)
      {
        _ContextMenu.PreviewStylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _ContextMenu, Event, (sender, e) =>
        {
            Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
        });
      }
    }

    [DispId(472)]
    public void Remove_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
    {
       if (Event != null)
       {
         _ContextMenu.PreviewStylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _ContextMenu, Event, (sender, e) =>
         {
            Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
         });
       }
    }

    [DispId(473)]
    public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _ContextMenu, DelphiObject, FunctionPointer);
    }

    [DispId(474)]
    public void Remove_PreviewStylusButtonUp(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _ContextMenu, FunctionPointer);
    }

    [DispId(475)]
    public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _ContextMenu, DelphiObject, ADelegate);
    }

    [DispId(476)]
    public void Remove_PreviewStylusButtonUp(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _ContextMenu, ADelegate);
    }



    /// <summary>
    /// PreviewKeyDown is the fifteenth event, so its first id is 393 + 6 × 14 = 477. The VallaRel
    /// handler and argument types carry an _Input suffix, while the WPF side uses
    /// System.Windows.Input.KeyEventHandler.
    /// </summary>
    [DispId(477)]
    public void Add_PreviewKeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
    {
      if (Event != null)
      {
        // The generic argument is the WPF KeyEventHandler, because PreviewKeyDown on the control
        // accepts that type and not the VallaRel one.
        _ContextMenu.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _ContextMenu, Event, (sender, e) =>
        {
            // The WPF KeyEventArgs is cast to KeyEventArgs_Input before the caller's handler is
            // invoked.
            Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
        });
      }
    }

    /// <summary>
    /// This remove has the same null guard and the same equality rule for detaching as the stylus
    /// removes.
    /// </summary>
    [DispId(478)]
    public void Remove_PreviewKeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
    {
       if (Event != null)
       {
         _ContextMenu.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _ContextMenu, Event, (sender, e) =>
         {
            Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
         });
       }
    }

    /// <summary>
    /// The pointer add for PreviewKeyDown takes 479, the highest DispId used in this class body.
    /// </summary>
    [DispId(479)]
    public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registers the pointer pair under "PreviewKeyDown" for this control. Nothing is attached
      // with += here, and no null or zero check is made.
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ContextMenu, DelphiObject, FunctionPointer);
    }



  }

}
