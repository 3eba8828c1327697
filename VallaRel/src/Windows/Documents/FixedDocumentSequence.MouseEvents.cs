/*
 * Connects the mouse, cursor-query and stylus routed events of the wrapped _FixedDocumentSequence
 * object to callers outside the CLR through add and remove methods that COM can see. Each event
 * has up to three ways to subscribe. The first takes a typed VallaRel handler: it is wrapped in a
 * lambda that casts the platform event args to the matching VallaRel args type, and the wrapper
 * goes straight onto the platform event. The second takes a DelphiObject pointer with a native
 * function pointer, and the third a DelphiObject pointer with a Delegate; both go to the shared
 * ClrEventCallbacks.Instance, keyed by the event name string and the wrapped object, without
 * touching the event in this file. Each Remove has to reuse the same event name and the same
 * handle that its Add received.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Documents
{
  public partial class FixedDocumentSequence: IClrObject
  {

    /// <summary>
    /// Each method here has its own DispId so a late-bound COM caller can tell apart overloads that
    /// share a name. The IDs run one after another from 189, so any added method needs a number
    /// that is not yet used.
    /// </summary>
    [DispId(189)]
    public void Remove_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event) {
       // A null handler is skipped without error, so removing null does nothing instead of
       // throwing.
       if (Event!=null) {
          // The delegate subtracted is whatever TakeHandler returns. The lambda built on this line
          // is a new closure and is not equal to the one built when subscribing. So the handler is
          // only detached if TakeHandler returns the instance that was attached earlier for this
          // name, object and Event. Subtracting a delegate that does not match leaves the event
          // unchanged and raises no error.
          _FixedDocumentSequence.MouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);});
       }
    } 

    
    /// <summary>
    /// Native subscription. DelphiObject and FunctionPointer are passed through unchanged, and
    /// nothing is attached to the platform event in this method, so calling the pointer when the
    /// event fires is left to ClrEventCallbacks.
    /// </summary>
    [DispId(190)]
    public void Add_MouseRightButtonDown(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
       // The name string must be identical to the one the matching Remove_MouseRightButtonDown
       // passes, because name, wrapped object and pointer are the only values the unregister call
       // receives.
       ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _FixedDocumentSequence, DelphiObject, FunctionPointer);
    }
    
    /// <summary>
    /// Undoes a registration made through the pointer-based Add.
    /// </summary>
    [DispId(191)]
    public void Remove_MouseRightButtonDown(IntPtr FunctionPointer)
    {
       // Only FunctionPointer identifies the registration here, together with the name and the
       // object. DelphiObject is not passed, so two registrations that differ only in DelphiObject
       // cannot be told apart by this call.
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _FixedDocumentSequence, FunctionPointer);
    }
    
    /// <summary>
    /// Same as the pointer overload, but the callback is a CLR Delegate. Undo it with the Remove
    /// overload that takes that same Delegate.
    /// </summary>
    [DispId(192)]
    public void Add_MouseRightButtonDown(IntPtr DelphiObject,Delegate ADelegate)
    {
       // The Delegate is handed to the registry and is not combined with the platform event here.
       ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _FixedDocumentSequence, DelphiObject, ADelegate);
    }
    
    [DispId(193)]
    public void Remove_MouseRightButtonDown(Delegate ADelegate)
    {
       // Pass the same Delegate instance that was given to Add. Apart from the name and the
       // object, it is the only value that identifies the registration.
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _FixedDocumentSequence, ADelegate);
    }

    /// <summary>
    /// The preview and bubbling variants are separate platform events, each with its own name key
    /// and methods. Subscribing to one never delivers the other.
    /// </summary>
    [DispId(194)]
    public void Add_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event) {
       // A null handler means no subscription is made and no wrapper is created.
       if (Event!=null) {
          // KeepHandler receives both the caller's Event and the wrapping lambda, and its return
          // value is what gets attached with +=. The lambda passes sender through unchanged and
          // converts e to the VallaRel MouseButtonEventArgs each time the event fires. Any failed
          // conversion therefore shows up when the event is raised, not at subscription.
          _FixedDocumentSequence.PreviewMouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);});
       }
    } 

    /// <summary>
    /// Mirrors Add_PreviewMouseRightButtonUp with the same name string, wrapped object and Event,
    /// so TakeHandler sees the same values as the earlier KeepHandler call.
    /// </summary>
    [DispId(195)]
    public void Remove_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event) {
       if (Event!=null) {
          // As with any removal here, the new lambda only matters if TakeHandler uses it. The
          // delegate actually removed is TakeHandler's return value.
          _FixedDocumentSequence.PreviewMouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);});
       }
    } 

    
    /// <summary>
    /// The native-pointer route for PreviewMouseRightButtonUp. It is kept apart from the
    /// typed-handler route, so each route needs its own Remove.
    /// </summary>
    [DispId(196)]
    public void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _FixedDocumentSequence, DelphiObject, FunctionPointer);
    }
    
    [DispId(197)]
    public void Remove_PreviewMouseRightButtonUp(IntPtr FunctionPointer)
    {
       // The name string must match the Add exactly, including the Preview prefix, or no
       // registration is found under it.
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _FixedDocumentSequence, FunctionPointer);
    }
    
    [DispId(198)]
    public void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject,Delegate ADelegate)
    {
       // The Delegate route is keyed the same way as the pointer route: name, wrapped object, and
       // the callback handle.
       ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _FixedDocumentSequence, DelphiObject, ADelegate);
    }
    
    [DispId(199)]
    public void Remove_PreviewMouseRightButtonUp(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _FixedDocumentSequence, ADelegate);
    }

    /// <summary>
    /// The bubbling MouseRightButtonUp event uses the same handler and args types as its preview
    /// counterpart.
    /// </summary>
    [DispId(200)]
    public void Add_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event) {
       if (Event!=null) {
          // The type argument has to be the platform delegate type of MouseRightButtonUp, because
          // KeepHandler's result is combined with that event through +=, which needs that exact
          // delegate type.
          _FixedDocumentSequence.MouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);});
       }
    } 

    [DispId(201)]
    public void Remove_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event) {
       if (Event!=null) {
          // TakeHandler receives the same type argument as in Add_MouseRightButtonUp, so its
          // result can be subtracted from the same event.
          _FixedDocumentSequence.MouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);});
       }
    } 

    
    [DispId(202)]
    public void Add_MouseRightButtonUp(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
       // Same registry call as the other pointer overloads. Only the name string selects which
       // event the callback belongs to.
       ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _FixedDocumentSequence, DelphiObject, FunctionPointer);
    }
    
    [DispId(203)]
    public void Remove_MouseRightButtonUp(IntPtr FunctionPointer)
    {
       // Removing a pointer that was never registered under this name is left to
       // UnRegisterEventCallBack. This method does no check of its own.
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _FixedDocumentSequence, FunctionPointer);
    }
    
    [DispId(204)]
    public void Add_MouseRightButtonUp(IntPtr DelphiObject,Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _FixedDocumentSequence, DelphiObject, ADelegate);
    }
    
    [DispId(205)]
    public void Remove_MouseRightButtonUp(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _FixedDocumentSequence, ADelegate);
    }

    /// <summary>
    /// MouseEventHandler_Input is the VallaRel handler type paired with
    /// System.Windows.Input.MouseEventHandler. The pairing happens only through the KeepHandler
    /// type argument and the cast inside the lambda.
    /// </summary>
    [DispId(206)]
    public void Add_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event) {
       if (Event!=null) {
          // PreviewMouseMove fires on each pointer movement, and every raise runs the lambda and
          // the args conversion before Event is reached.
          _FixedDocumentSequence.PreviewMouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);});
       }
    } 

    /// <summary>
    /// Uses the same handler type as Add_PreviewMouseMove, so the same Event instance can be passed
    /// to undo it.
    /// </summary>
    [DispId(207)]
    public void Remove_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event) {
       if (Event!=null) {
          // Cast target and type argument must stay identical to those in Add_PreviewMouseMove, or
          // the delegate passed to TakeHandler no longer has the shape used when subscribing.
          _FixedDocumentSequence.PreviewMouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);});
       }
    } 

    
    [DispId(208)]
    public void Add_PreviewMouseMove(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
       // The name key here is "PreviewMouseMove", distinct from "MouseMove" further down, so the
       // two events keep separate registrations.
       ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _FixedDocumentSequence, DelphiObject, FunctionPointer);
    }
    
    [DispId(209)]
    public void Remove_PreviewMouseMove(IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _FixedDocumentSequence, FunctionPointer);
    }
    
    [DispId(210)]
    public void Add_PreviewMouseMove(IntPtr DelphiObject,Delegate ADelegate)
    {
       // Delegate registration for PreviewMouseMove, keyed by name and wrapped object like the
       // pointer form.
       ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _FixedDocumentSequence, DelphiObject, ADelegate);
    }
    
    [DispId(211)]
    public void Remove_PreviewMouseMove(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _FixedDocumentSequence, ADelegate);
    }

    /// <summary>
    /// The bubbling mouse-move event shares its handler and args types with PreviewMouseMove.
    /// </summary>
    [DispId(212)]
    public void Add_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event) {
       if (Event!=null) {
          // The wrapper calls Event synchronously inside the platform event's own invocation, so a
          // slow handler delays the rest of that event's handlers.
          _FixedDocumentSequence.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);});
       }
    } 

    [DispId(213)]
    public void Remove_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event) {
       if (Event!=null) {
          // Detaching needs the same Event instance that was attached, because it is one of the
          // values TakeHandler receives.
          _FixedDocumentSequence.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);});
       }
    } 

    
    [DispId(214)]
    public void Add_MouseMove(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
       // Native callback for MouseMove. The wrapped object argument ties the registration to this
       // instance only.
       ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _FixedDocumentSequence, DelphiObject, FunctionPointer);
    }
    
    [DispId(215)]
    public void Remove_MouseMove(IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _FixedDocumentSequence, FunctionPointer);
    }
    
    [DispId(216)]
    public void Add_MouseMove(IntPtr DelphiObject,Delegate ADelegate)
    {
       // The DelphiObject passed here travels with the Delegate into the registry. The Remove
       // overload takes only the Delegate.
       ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _FixedDocumentSequence, DelphiObject, ADelegate);
    }
    
    [DispId(217)]
    public void Remove_MouseMove(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _FixedDocumentSequence, ADelegate);
    }

    /// <summary>
    /// Wheel events use MouseWheelEventHandler, so the VallaRel handler receives the wheel-specific
    /// args type rather than the general mouse args.
    /// </summary>
    [DispId(218)]
    public void Add_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event) {
       if (Event!=null) {
          // The lambda casts e to VallaRel MouseWheelEventArgs. The delta and other wheel data
          // reach Event only through that converted object.
          _FixedDocumentSequence.PreviewMouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseWheelEventArgs)e);});
       }
    } 

    [DispId(219)]
    public void Remove_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event) {
       if (Event!=null) {
          // Same type argument and cast as Add_PreviewMouseWheel, so the removal call matches the
          // subscription shape.
          _FixedDocumentSequence.PreviewMouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseWheelEventArgs)e);});
       }
    } 

    
    [DispId(220)]
    public void Add_PreviewMouseWheel(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
       // Pointer registration for the preview wheel event, keyed by "PreviewMouseWheel".
       ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _FixedDocumentSequence, DelphiObject, FunctionPointer);
    }
    
    [DispId(221)]
    public void Remove_PreviewMouseWheel(IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _FixedDocumentSequence, FunctionPointer);
    }
    
    [DispId(222)]
    public void Add_PreviewMouseWheel(IntPtr DelphiObject,Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _FixedDocumentSequence, DelphiObject, ADelegate);
    }
    
    [DispId(223)]
    public void Remove_PreviewMouseWheel(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _FixedDocumentSequence, ADelegate);
    }

    /// <summary>
    /// The bubbling wheel event. It is subscribed independently of PreviewMouseWheel.
    /// </summary>
    [DispId(224)]
    public void Add_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event) {
       if (Event!=null) {
          // Same wrapping as the preview wheel handler, with the name key "MouseWheel".
          _FixedDocumentSequence.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseWheelEventArgs)e);});
       }
    } 

    [DispId(225)]
    public void Remove_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event) {
       if (Event!=null) {
          _FixedDocumentSequence.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseWheelEventArgs)e);});
       }
    } 

    
    [DispId(226)]
    public void Add_MouseWheel(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
       // Native callback for MouseWheel. It is undone by Remove_MouseWheel taking the same
       // FunctionPointer.
       ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _FixedDocumentSequence, DelphiObject, FunctionPointer);
    }
    
    [DispId(227)]
    public void Remove_MouseWheel(IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _FixedDocumentSequence, FunctionPointer);
    }
    
    [DispId(228)]
    public void Add_MouseWheel(IntPtr DelphiObject,Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _FixedDocumentSequence, DelphiObject, ADelegate);
    }
    
    [DispId(229)]
    public void Remove_MouseWheel(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _FixedDocumentSequence, ADelegate);
    }

    /// <summary>
    /// MouseEnter uses the general MouseEventHandler and MouseEventArgs, the same pair as the move
    /// events.
    /// </summary>
    [DispId(230)]
    public void Add_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event) {
       if (Event!=null) {
          // Wrapper for MouseEnter. sender is whatever the platform event supplies, passed on
          // without conversion.
          _FixedDocumentSequence.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);});
       }
    } 

    [DispId(231)]
    public void Remove_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event) {
       if (Event!=null) {
          _FixedDocumentSequence.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);});
       }
    } 

    
    [DispId(232)]
    public void Add_MouseEnter(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
       // Registration keyed by "MouseEnter" and the wrapped object.
       ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _FixedDocumentSequence, DelphiObject, FunctionPointer);
    }
    
    [DispId(233)]
    public void Remove_MouseEnter(IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _FixedDocumentSequence, FunctionPointer);
    }
    
    [DispId(234)]
    public void Add_MouseEnter(IntPtr DelphiObject,Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _FixedDocumentSequence, DelphiObject, ADelegate);
    }
    
    [DispId(235)]
    public void Remove_MouseEnter(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _FixedDocumentSequence, ADelegate);
    }

    /// <summary>
    /// MouseLeave uses the same handler types as MouseEnter but has its own name key and
    /// registrations.
    /// </summary>
    [DispId(236)]
    public void Add_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event) {
       if (Event!=null) {
          // The lambda captures Event, so the closure keeps the caller's handler reachable for as
          // long as the delegate stays attached.
          _FixedDocumentSequence.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);});
       }
    } 

    [DispId(237)]
    public void Remove_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event) {
       if (Event!=null) {
          _FixedDocumentSequence.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);});
       }
    } 

    
    [DispId(238)]
    public void Add_MouseLeave(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
       // Native callback for MouseLeave, registered under its own name.
       ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _FixedDocumentSequence, DelphiObject, FunctionPointer);
    }
    
    [DispId(239)]
    public void Remove_MouseLeave(IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _FixedDocumentSequence, FunctionPointer);
    }
    
    [DispId(240)]
    public void Add_MouseLeave(IntPtr DelphiObject,Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _FixedDocumentSequence, DelphiObject, ADelegate);
    }
    
    [DispId(241)]
    public void Remove_MouseLeave(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _FixedDocumentSequence, ADelegate);
    }

    /// <summary>
    /// Capture events also use the general mouse handler types.
    /// </summary>
    [DispId(242)]
    public void Add_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event) {
       if (Event!=null) {
          // Wrapper for GotMouseCapture, attached with the result of KeepHandler.
          _FixedDocumentSequence.GotMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);});
       }
    } 

    [DispId(243)]
    public void Remove_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event) {
       if (Event!=null) {
          _FixedDocumentSequence.GotMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);});
       }
    } 

    
    [DispId(244)]
    public void Add_GotMouseCapture(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
       // Pointer registration for GotMouseCapture. Remove_GotMouseCapture(IntPtr) undoes it.
       ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _FixedDocumentSequence, DelphiObject, FunctionPointer);
    }
    
    [DispId(245)]
    public void Remove_GotMouseCapture(IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _FixedDocumentSequence, FunctionPointer);
    }
    
    [DispId(246)]
    public void Add_GotMouseCapture(IntPtr DelphiObject,Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _FixedDocumentSequence, DelphiObject, ADelegate);
    }
    
    [DispId(247)]
    public void Remove_GotMouseCapture(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _FixedDocumentSequence, ADelegate);
    }

    /// <summary>
    /// LostMouseCapture is a separate event from GotMouseCapture, so each has to be subscribed on
    /// its own.
    /// </summary>
    [DispId(248)]
    public void Add_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event) {
       if (Event!=null) {
          // Wrapper for LostMouseCapture, with the same cast to MouseEventArgs_Input as the other
          // general mouse events.
          _FixedDocumentSequence.LostMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);});
       }
    } 

    [DispId(249)]
    public void Remove_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event) {
       if (Event!=null) {
          _FixedDocumentSequence.LostMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.MouseEventArgs_Input)e);});
       }
    } 

    
    [DispId(250)]
    public void Add_LostMouseCapture(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
       // Registration keyed by "LostMouseCapture" and the wrapped object.
       ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _FixedDocumentSequence, DelphiObject, FunctionPointer);
    }
    
    [DispId(251)]
    public void Remove_LostMouseCapture(IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _FixedDocumentSequence, FunctionPointer);
    }
    
    [DispId(252)]
    public void Add_LostMouseCapture(IntPtr DelphiObject,Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _FixedDocumentSequence, DelphiObject, ADelegate);
    }
    
    [DispId(253)]
    public void Remove_LostMouseCapture(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _FixedDocumentSequence, ADelegate);
    }

    /// <summary>
    /// QueryCursor has its own handler and args types instead of the general mouse ones.
    /// </summary>
    [DispId(254)]
    public void Add_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event) {
       if (Event!=null) {
          // Any result a handler leaves in the args can only come back through the object produced
          // by this cast, because the lambda does nothing else with the platform args e.
          _FixedDocumentSequence.QueryCursor += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.QueryCursorEventArgs)e);});
       }
    } 

    [DispId(255)]
    public void Remove_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event) {
       if (Event!=null) {
          // Removal uses the same QueryCursorEventHandler type argument and cast as the
          // subscription.
          _FixedDocumentSequence.QueryCursor -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.QueryCursorEventArgs)e);});
       }
    } 

    
    [DispId(256)]
    public void Add_QueryCursor(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
       // Native callback for QueryCursor. The registry handles any result the callback returns;
       // this method does not.
       ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _FixedDocumentSequence, DelphiObject, FunctionPointer);
    }
    
    [DispId(257)]
    public void Remove_QueryCursor(IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _FixedDocumentSequence, FunctionPointer);
    }
    
    [DispId(258)]
    public void Add_QueryCursor(IntPtr DelphiObject,Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _FixedDocumentSequence, DelphiObject, ADelegate);
    }
    
    [DispId(259)]
    public void Remove_QueryCursor(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _FixedDocumentSequence, ADelegate);
    }

    /// <summary>
    /// Stylus-down events use the stylus-specific StylusDownEventHandler and StylusDownEventArgs.
    /// </summary>
    [DispId(260)]
    public void Add_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event) {
       if (Event!=null) {
          // Wrapper for PreviewStylusDown, converting e to the VallaRel StylusDownEventArgs on
          // each raise.
          _FixedDocumentSequence.PreviewStylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.StylusDownEventArgs)e);});
       }
    } 

    [DispId(261)]
    public void Remove_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event) {
       if (Event!=null) {
          // Same type argument and cast as Add_PreviewStylusDown, so TakeHandler sees the same
          // shape.
          _FixedDocumentSequence.PreviewStylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.StylusDownEventArgs)e);});
       }
    } 

    
    [DispId(262)]
    public void Add_PreviewStylusDown(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
       // Pointer registration keyed by "PreviewStylusDown".
       ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _FixedDocumentSequence, DelphiObject, FunctionPointer);
    }
    
    [DispId(263)]
    public void Remove_PreviewStylusDown(IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _FixedDocumentSequence, FunctionPointer);
    }
    
    [DispId(264)]
    public void Add_PreviewStylusDown(IntPtr DelphiObject,Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _FixedDocumentSequence, DelphiObject, ADelegate);
    }
    
    [DispId(265)]
    public void Remove_PreviewStylusDown(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _FixedDocumentSequence, ADelegate);
    }

    /// <summary>
    /// The bubbling stylus-down event, subscribed separately from its preview form.
    /// </summary>
    [DispId(266)]
    public void Add_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event) {
       if (Event!=null) {
          // Same wrapping as PreviewStylusDown, under the name key "StylusDown".
          _FixedDocumentSequence.StylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.StylusDownEventArgs)e);});
       }
    } 

    [DispId(267)]
    public void Remove_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event) {
       if (Event!=null) {
          _FixedDocumentSequence.StylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.StylusDownEventArgs)e);});
       }
    } 

    
    [DispId(268)]
    public void Add_StylusDown(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
       // Native callback for StylusDown. Remove_StylusDown with the same FunctionPointer undoes
       // it.
       ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _FixedDocumentSequence, DelphiObject, FunctionPointer);
    }
    
    [DispId(269)]
    public void Remove_StylusDown(IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _FixedDocumentSequence, FunctionPointer);
    }
    
    [DispId(270)]
    public void Add_StylusDown(IntPtr DelphiObject,Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _FixedDocumentSequence, DelphiObject, ADelegate);
    }
    
    [DispId(271)]
    public void Remove_StylusDown(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _FixedDocumentSequence, ADelegate);
    }

    /// <summary>
    /// Stylus-up uses the general StylusEventHandler and StylusEventArgs, not the down-specific
    /// types, so a handler written for StylusDown does not fit here.
    /// </summary>
    [DispId(272)]
    public void Add_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event) {
       if (Event!=null) {
          // The lambda casts e to the VallaRel StylusEventArgs before calling Event.
          _FixedDocumentSequence.PreviewStylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e);});
       }
    } 

    [DispId(273)]
    public void Remove_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event) {
       if (Event!=null) {
          // Removal uses the same StylusEventHandler type argument as Add_PreviewStylusUp.
          _FixedDocumentSequence.PreviewStylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _FixedDocumentSequence, Event, (sender, e) =>
          { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e);});
       }
    } 

    
    /// <summary>
    /// Native-pointer subscription for PreviewStylusUp. It is undone by a Remove call with the same
    /// name key and pointer.
    /// </summary>
    [DispId(274)]
    public void Add_PreviewStylusUp(IntPtr DelphiObject,IntPtr FunctionPointer)
    {
       // Registered under "PreviewStylusUp" with the wrapped object, like every other pointer
       // registration here.
       ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _FixedDocumentSequence, DelphiObject, FunctionPointer);
    }
  }
}
