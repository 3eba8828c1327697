/*
 * Connects the events of the wrapped _CheckedListBox control to outside callers: tab order and tab
 * stop, visibility, child controls, drag and drop, window handle, help, invalidation,
 * accessibility help and double click. Managed handlers are wrapped in a forwarding lambda, and
 * the delegate that ClrEventCallbacks.Instance.KeepHandler returns is what gets attached. Removal
 * detaches the delegate that TakeHandler returns. Native callers instead register a DelphiObject
 * with either a function pointer or a Delegate in the same shared registry, keyed by the event
 * name string and the control. Every method carries its own DispId, numbered consecutively from
 * 329 to 427, so a late-bound COM client can reach each overload of a shared name.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Windows;

namespace VallaRel.Windows.Forms
{
    public partial class CheckedListBox : IClrObject
    {
           /// <summary>
           /// Registers a native callback for TabIndexChanged by handing the DelphiObject and
           /// FunctionPointer to the shared registry, together with the event name and
           /// _CheckedListBox; nothing is attached to the control by this method itself. The
           /// "TabIndexChanged" literal must stay identical to the one in Remove_TabIndexChanged,
           /// because the text is the only link between the two calls.
           /// </summary>
           [DispId(329)]
    public void Add_TabIndexChanged( IntPtr DelphiObject , IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged" , _CheckedListBox , DelphiObject , FunctionPointer );
    }

       /// <summary>
       /// Only FunctionPointer is passed here, not the DelphiObject given at registration, so the
       /// removal call identifies its entry by the event name, the control and the pointer alone.
       /// </summary>
       [DispId(330)]
    public void Remove_TabIndexChanged(IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged" , _CheckedListBox , FunctionPointer );
    }

       /// <summary>
       /// Overload taking a Delegate instead of a raw pointer. It has its own DispId, 331, while
       /// the pointer form has 329, because IDispatch callers pick a member by its DISPID rather
       /// than by parameter types.
       /// </summary>
       [DispId(331)]
    public void Add_TabIndexChanged(IntPtr DelphiObject , Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged" , _CheckedListBox , DelphiObject , ADelegate );
    }

       /// <summary>
       /// Hands UnRegisterEventCallBack the event name, the control and ADelegate: the values
       /// Add_TabIndexChanged supplied, minus the DelphiObject.
       /// </summary>
       [DispId(332)]
    public void Remove_TabIndexChanged(Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged" , _CheckedListBox , ADelegate );
    }

       /// <summary>
       /// Attaches a managed handler to TabStopChanged. KeepHandler receives the event name, the
       /// control, the caller's handler and a forwarding lambda, and its result, typed by the
       /// System.EventHandler type argument, is what += subscribes. The six TabStopChanged methods
       /// take DispIds 333 to 338, in the order managed add, managed remove, pointer add, pointer
       /// remove, delegate add, delegate remove; the later events use the same order.
       /// </summary>
       [DispId(333)]
    public void Add_TabStopChanged(EventHandler Event)
    {
      // A null handler is skipped. Without this check the lambda would capture null, and
      // Event.Invoke would throw NullReferenceException each time TabStopChanged fires.
      if (Event != null )
      {
        // The lambda passes sender through unchanged and casts e1 to EventArgs before calling
        // Event, so the caller's handler sees the control as sender.
        _CheckedListBox.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (EventArgs)e1));
      }
    }

       /// <summary>
       /// Detaches a managed TabStopChanged handler and ignores null, as the add method does. The
       /// lambda built here is a new closure over Event and is never equal to the one created at
       /// subscription, which is why -= uses the delegate TakeHandler returns and not this lambda.
       /// </summary>
       [DispId(334)]
    public void Remove_TabStopChanged(EventHandler Event)
    {
      if (Event != null )
      {
        // ClrEventCallbacks hands back the delegate that Add_TabStopChanged subscribed for this
        // handler, so this detaches it.
        _CheckedListBox.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (EventArgs)e1));
      }
    }

       /// <summary>
       /// Pointer registration for TabStopChanged, DispId 335. Unlike the managed overload, it has
       /// no null check, so a zero FunctionPointer or DelphiObject reaches RegisterEventCallBack
       /// unchanged.
       /// </summary>
       [DispId(335)]
    public void Add_TabStopChanged(IntPtr DelphiObject , IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged" , _CheckedListBox , DelphiObject , FunctionPointer );
    }

       /// <summary>
       /// Pairs with the DispId 335 overload. Both use the "TabStopChanged" literal, and the two
       /// strings have to match for registration and removal to refer to the same event.
       /// </summary>
       [DispId(336)]
    public void Remove_TabStopChanged(IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged" , _CheckedListBox , FunctionPointer );
    }

       /// <summary>
       /// Delegate registration for TabStopChanged, DispId 337. The Delegate is given to the
       /// registry rather than attached with +=, so this method does not touch the control's event
       /// list itself.
       /// </summary>
       [DispId(337)]
    public void Add_TabStopChanged(IntPtr DelphiObject , Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged" , _CheckedListBox , DelphiObject , ADelegate );
    }

       /// <summary>
       /// ADelegate is not checked for null; a null value is passed to UnRegisterEventCallBack as
       /// it is.
       /// </summary>
       [DispId(338)]
    public void Remove_TabStopChanged(Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged" , _CheckedListBox , ADelegate );
    }

       /// <summary>
       /// Managed subscription for VisibleChanged, first of DispIds 339 to 344. The
       /// System.EventHandler type argument fixes the type of the delegate KeepHandler returns, and
       /// that type has to match the VisibleChanged event for the += to compile.
       /// </summary>
       [DispId(339)]
    public void Add_VisibleChanged(EventHandler Event)
    {
      // Adding null changes nothing: the method returns without touching VisibleChanged or the
      // registry.
      if (Event != null )
      {
        _CheckedListBox.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (EventArgs)e1));
      }
    }

       /// <summary>
       /// Detaching depends on Event being the handler given to Add_VisibleChanged, since it is one
       /// of the values handed to TakeHandler along with "VisibleChanged" and the control.
       /// </summary>
       [DispId(340)]
    public void Remove_VisibleChanged(EventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (EventArgs)e1));
      }
    }

       /// <summary>
       /// Native pointer form for VisibleChanged, DispId 341. The event name is passed as a string
       /// literal, so a misspelling would not be caught by the compiler.
       /// </summary>
       [DispId(341)]
    public void Add_VisibleChanged(IntPtr DelphiObject , IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged" , _CheckedListBox , DelphiObject , FunctionPointer );
    }

       /// <summary>
       /// Removes the pointer registration for VisibleChanged. As with the other pointer removals,
       /// DelphiObject plays no part in the call.
       /// </summary>
       [DispId(342)]
    public void Remove_VisibleChanged(IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged" , _CheckedListBox , FunctionPointer );
    }

       /// <summary>
       /// Delegate form for VisibleChanged, DispId 343. It differs from the pointer form only in
       /// the second argument passed to RegisterEventCallBack.
       /// </summary>
       [DispId(343)]
    public void Add_VisibleChanged(IntPtr DelphiObject , Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged" , _CheckedListBox , DelphiObject , ADelegate );
    }

       /// <summary>
       /// Removal counterpart, DispId 344, the last of the six VisibleChanged IDs.
       /// </summary>
       [DispId(344)]
    public void Remove_VisibleChanged(Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged" , _CheckedListBox , ADelegate );
    }

       /// <summary>
       /// ControlAdded uses ControlEventHandler, and the forwarding lambda casts e1 to
       /// ControlEventArgs before invoking Event. The cast runs on each firing, so a failure there
       /// appears when the event fires rather than when the handler is added. DispIds for this
       /// event run from 345, which is 333 + 6 × 2, since it is the third event in the six-ID
       /// layout.
       /// </summary>
       [DispId(345)]
    public void Add_ControlAdded(ControlEventHandler Event)
    {
      if (Event != null )
      {
        // The type argument is written fully qualified as
        // System.Windows.Forms.ControlEventHandler, so the resolved type does not depend on which
        // imported namespaces are in scope.
        _CheckedListBox.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (ControlEventArgs)e1));
      }
    }

       /// <summary>
       /// Mirrors Add_ControlAdded: same event name, control, handler type argument and null guard,
       /// so both calls refer to the same handler.
       /// </summary>
       [DispId(346)]
    public void Remove_ControlAdded(ControlEventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (ControlEventArgs)e1));
      }
    }

       /// <summary>
       /// Pointer registration for ControlAdded, DispId 347.
       /// </summary>
       [DispId(347)]
    public void Add_ControlAdded(IntPtr DelphiObject , IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded" , _CheckedListBox , DelphiObject , FunctionPointer );
    }

       /// <summary>
       /// Removal by pointer for ControlAdded; the name literal matches the one used at
       /// registration.
       /// </summary>
       [DispId(348)]
    public void Remove_ControlAdded(IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded" , _CheckedListBox , FunctionPointer );
    }

       /// <summary>
       /// Delegate registration for ControlAdded, DispId 349.
       /// </summary>
       [DispId(349)]
    public void Add_ControlAdded(IntPtr DelphiObject , Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded" , _CheckedListBox , DelphiObject , ADelegate );
    }

       /// <summary>
       /// Removal of the Delegate registration for ControlAdded, DispId 350.
       /// </summary>
       [DispId(350)]
    public void Remove_ControlAdded(Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded" , _CheckedListBox , ADelegate );
    }

       /// <summary>
       /// ControlRemoved is handled exactly like ControlAdded, with ControlEventArgs as the cast
       /// target and DispIds 351 to 356.
       /// </summary>
       [DispId(351)]
    public void Add_ControlRemoved(ControlEventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (ControlEventArgs)e1));
      }
    }

       /// <summary>
       /// Detaches the managed ControlRemoved handler through the delegate TakeHandler returns; a
       /// null handler leaves the event untouched.
       /// </summary>
       [DispId(352)]
    public void Remove_ControlRemoved(ControlEventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (ControlEventArgs)e1));
      }
    }

       /// <summary>
       /// Native pointer registration for ControlRemoved, DispId 353.
       /// </summary>
       [DispId(353)]
    public void Add_ControlRemoved(IntPtr DelphiObject , IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved" , _CheckedListBox , DelphiObject , FunctionPointer );
    }

       [DispId(354)]
    public void Remove_ControlRemoved(IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved" , _CheckedListBox , FunctionPointer );
    }

       /// <summary>
       /// Delegate registration for ControlRemoved, DispId 355; the pointer form is at 353 and
       /// their removals follow each one at 354 and 356.
       /// </summary>
       [DispId(355)]
    public void Add_ControlRemoved(IntPtr DelphiObject , Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved" , _CheckedListBox , DelphiObject , ADelegate );
    }

       [DispId(356)]
    public void Remove_ControlRemoved(Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved" , _CheckedListBox , ADelegate );
    }

       /// <summary>
       /// DragDrop takes a DragEventHandler_Forms, and the lambda casts e1 to DragEventArgs_Forms.
       /// The base DispId follows from its position: DragDrop is the fifth event after
       /// TabStopChanged's 333, so 333 + 6 × 4 = 357.
       /// </summary>
       [DispId(357)]
    public void Add_DragDrop(DragEventHandler_Forms Event)
    {
      if (Event != null )
      {
        // System.Windows.Forms.DragEventHandler is spelled out because the file imports both
        // System.Windows and System.Windows.Forms, and an unqualified DragEventHandler could
        // resolve to either namespace when both are referenced.
        _CheckedListBox.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (DragEventArgs_Forms)e1));
      }
    }

       /// <summary>
       /// Removing uses the same fully qualified type argument as adding, so TakeHandler is asked
       /// for a delegate of the type that += subscribed.
       /// </summary>
       [DispId(358)]
    public void Remove_DragDrop(DragEventHandler_Forms Event)
    {
      if (Event != null )
      {
        _CheckedListBox.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (DragEventArgs_Forms)e1));
      }
    }

       /// <summary>
       /// Pointer registration for DragDrop, DispId 359. The callback is tied to "DragDrop", not to
       /// the other drag events, which each have their own name and registration.
       /// </summary>
       [DispId(359)]
    public void Add_DragDrop(IntPtr DelphiObject , IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop" , _CheckedListBox , DelphiObject , FunctionPointer );
    }

       [DispId(360)]
    public void Remove_DragDrop(IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop" , _CheckedListBox , FunctionPointer );
    }

       /// <summary>
       /// Delegate registration for DragDrop, DispId 361.
       /// </summary>
       [DispId(361)]
    public void Add_DragDrop(IntPtr DelphiObject , Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop" , _CheckedListBox , DelphiObject , ADelegate );
    }

       [DispId(362)]
    public void Remove_DragDrop(Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop" , _CheckedListBox , ADelegate );
    }

       /// <summary>
       /// DragEnter follows the DragDrop pattern with the same handler and argument types, at
       /// DispIds 363 to 368.
       /// </summary>
       [DispId(363)]
    public void Add_DragEnter(DragEventHandler_Forms Event)
    {
      if (Event != null )
      {
        _CheckedListBox.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (DragEventArgs_Forms)e1));
      }
    }

       /// <summary>
       /// A null handler is ignored; otherwise the subscribed delegate from TakeHandler is removed
       /// from DragEnter.
       /// </summary>
       [DispId(364)]
    public void Remove_DragEnter(DragEventHandler_Forms Event)
    {
      if (Event != null )
      {
        _CheckedListBox.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (DragEventArgs_Forms)e1));
      }
    }

       /// <summary>
       /// Pointer registration for DragEnter, DispId 365.
       /// </summary>
       [DispId(365)]
    public void Add_DragEnter(IntPtr DelphiObject , IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter" , _CheckedListBox , DelphiObject , FunctionPointer );
    }

       [DispId(366)]
    public void Remove_DragEnter(IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter" , _CheckedListBox , FunctionPointer );
    }

       /// <summary>
       /// Delegate registration for DragEnter, DispId 367.
       /// </summary>
       [DispId(367)]
    public void Add_DragEnter(IntPtr DelphiObject , Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter" , _CheckedListBox , DelphiObject , ADelegate );
    }

       [DispId(368)]
    public void Remove_DragEnter(Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter" , _CheckedListBox , ADelegate );
    }

       /// <summary>
       /// DragOver uses the same drag handler and argument types as DragDrop, with DispIds 369 to
       /// 374. Since DragOver can fire repeatedly while a drag moves over the control, the
       /// forwarding lambda and its cast run on every one of those calls.
       /// </summary>
       [DispId(369)]
    public void Add_DragOver(DragEventHandler_Forms Event)
    {
      if (Event != null )
      {
        _CheckedListBox.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (DragEventArgs_Forms)e1));
      }
    }

       /// <summary>
       /// Detaches the managed DragOver handler using the same name, control and type argument as
       /// the add call.
       /// </summary>
       [DispId(370)]
    public void Remove_DragOver(DragEventHandler_Forms Event)
    {
      if (Event != null )
      {
        _CheckedListBox.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (DragEventArgs_Forms)e1));
      }
    }

       /// <summary>
       /// Pointer registration for DragOver, DispId 371.
       /// </summary>
       [DispId(371)]
    public void Add_DragOver(IntPtr DelphiObject , IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver" , _CheckedListBox , DelphiObject , FunctionPointer );
    }

       [DispId(372)]
    public void Remove_DragOver(IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver" , _CheckedListBox , FunctionPointer );
    }

       /// <summary>
       /// Delegate registration for DragOver, DispId 373.
       /// </summary>
       [DispId(373)]
    public void Add_DragOver(IntPtr DelphiObject , Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver" , _CheckedListBox , DelphiObject , ADelegate );
    }

       [DispId(374)]
    public void Remove_DragOver(Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver" , _CheckedListBox , ADelegate );
    }

       /// <summary>
       /// DragLeave is a plain EventHandler event, unlike the other drag events, so its lambda
       /// casts e1 only to EventArgs. DispIds 375 to 380.
       /// </summary>
       [DispId(375)]
    public void Add_DragLeave(EventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (EventArgs)e1));
      }
    }

       /// <summary>
       /// Removes the managed DragLeave handler; null is ignored.
       /// </summary>
       [DispId(376)]
    public void Remove_DragLeave(EventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (EventArgs)e1));
      }
    }

       /// <summary>
       /// Pointer registration for DragLeave, DispId 377.
       /// </summary>
       [DispId(377)]
    public void Add_DragLeave(IntPtr DelphiObject , IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave" , _CheckedListBox , DelphiObject , FunctionPointer );
    }

       [DispId(378)]
    public void Remove_DragLeave(IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave" , _CheckedListBox , FunctionPointer );
    }

       /// <summary>
       /// Delegate registration for DragLeave, DispId 379.
       /// </summary>
       [DispId(379)]
    public void Add_DragLeave(IntPtr DelphiObject , Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave" , _CheckedListBox , DelphiObject , ADelegate );
    }

       [DispId(380)]
    public void Remove_DragLeave(Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave" , _CheckedListBox , ADelegate );
    }

       /// <summary>
       /// GiveFeedback forwards to a GiveFeedbackEventHandler_Forms, casting e1 to
       /// GiveFeedbackEventArgs_Forms. The subscribed type is fully qualified under
       /// System.Windows.Forms for the same reason as the drag events. DispIds 381 to 386.
       /// </summary>
       [DispId(381)]
    public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
    {
      if (Event != null )
      {
        _CheckedListBox.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (GiveFeedbackEventArgs_Forms)e1));
      }
    }

       /// <summary>
       /// Detaches the managed GiveFeedback handler through TakeHandler's result.
       /// </summary>
       [DispId(382)]
    public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
    {
      if (Event != null )
      {
        _CheckedListBox.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (GiveFeedbackEventArgs_Forms)e1));
      }
    }

       /// <summary>
       /// Pointer registration for GiveFeedback, DispId 383.
       /// </summary>
       [DispId(383)]
    public void Add_GiveFeedback(IntPtr DelphiObject , IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback" , _CheckedListBox , DelphiObject , FunctionPointer );
    }

       [DispId(384)]
    public void Remove_GiveFeedback(IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback" , _CheckedListBox , FunctionPointer );
    }

       /// <summary>
       /// Delegate registration for GiveFeedback, DispId 385.
       /// </summary>
       [DispId(385)]
    public void Add_GiveFeedback(IntPtr DelphiObject , Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback" , _CheckedListBox , DelphiObject , ADelegate );
    }

       [DispId(386)]
    public void Remove_GiveFeedback(Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback" , _CheckedListBox , ADelegate );
    }

       /// <summary>
       /// HandleCreated uses a plain EventHandler, DispIds 387 to 392. Adding the handler does not
       /// create the window handle; the handler only runs when the control raises HandleCreated.
       /// </summary>
       [DispId(387)]
    public void Add_HandleCreated(EventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (EventArgs)e1));
      }
    }

       /// <summary>
       /// Removes the managed HandleCreated handler; null is ignored.
       /// </summary>
       [DispId(388)]
    public void Remove_HandleCreated(EventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (EventArgs)e1));
      }
    }

       /// <summary>
       /// Pointer registration for HandleCreated, DispId 389.
       /// </summary>
       [DispId(389)]
    public void Add_HandleCreated(IntPtr DelphiObject , IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated" , _CheckedListBox , DelphiObject , FunctionPointer );
    }

       [DispId(390)]
    public void Remove_HandleCreated(IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated" , _CheckedListBox , FunctionPointer );
    }

       /// <summary>
       /// Delegate registration for HandleCreated, DispId 391.
       /// </summary>
       [DispId(391)]
    public void Add_HandleCreated(IntPtr DelphiObject , Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated" , _CheckedListBox , DelphiObject , ADelegate );
    }

       [DispId(392)]
    public void Remove_HandleCreated(Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated" , _CheckedListBox , ADelegate );
    }

       /// <summary>
       /// HandleDestroyed mirrors HandleCreated, with DispIds 393 to 398. Its forwarding lambda is
       /// subscribed like the others, so it stays attached until Remove_HandleDestroyed detaches
       /// it.
       /// </summary>
       [DispId(393)]
    public void Add_HandleDestroyed(EventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (EventArgs)e1));
      }
    }

       /// <summary>
       /// Detaches the managed HandleDestroyed handler through the delegate TakeHandler returns.
       /// </summary>
       [DispId(394)]
    public void Remove_HandleDestroyed(EventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (EventArgs)e1));
      }
    }

       /// <summary>
       /// Pointer registration for HandleDestroyed, DispId 395.
       /// </summary>
       [DispId(395)]
    public void Add_HandleDestroyed(IntPtr DelphiObject , IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed" , _CheckedListBox , DelphiObject , FunctionPointer );
    }

       [DispId(396)]
    public void Remove_HandleDestroyed(IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed" , _CheckedListBox , FunctionPointer );
    }

       /// <summary>
       /// Delegate registration for HandleDestroyed, DispId 397.
       /// </summary>
       [DispId(397)]
    public void Add_HandleDestroyed(IntPtr DelphiObject , Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed" , _CheckedListBox , DelphiObject , ADelegate );
    }

       [DispId(398)]
    public void Remove_HandleDestroyed(Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed" , _CheckedListBox , ADelegate );
    }

       /// <summary>
       /// HelpRequested forwards to a HelpEventHandler, casting e1 to HelpEventArgs. Because the
       /// caller's handler receives the same args object, changes it makes to it are visible to the
       /// control after the handler returns. DispIds 399 to 404.
       /// </summary>
       [DispId(399)]
    public void Add_HelpRequested(HelpEventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (HelpEventArgs)e1));
      }
    }

       /// <summary>
       /// Removes the managed HelpRequested handler; null is ignored.
       /// </summary>
       [DispId(400)]
    public void Remove_HelpRequested(HelpEventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (HelpEventArgs)e1));
      }
    }

       /// <summary>
       /// Pointer registration for HelpRequested, DispId 401.
       /// </summary>
       [DispId(401)]
    public void Add_HelpRequested(IntPtr DelphiObject , IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested" , _CheckedListBox , DelphiObject , FunctionPointer );
    }

       [DispId(402)]
    public void Remove_HelpRequested(IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested" , _CheckedListBox , FunctionPointer );
    }

       /// <summary>
       /// Delegate registration for HelpRequested, DispId 403.
       /// </summary>
       [DispId(403)]
    public void Add_HelpRequested(IntPtr DelphiObject , Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested" , _CheckedListBox , DelphiObject , ADelegate );
    }

       [DispId(404)]
    public void Remove_HelpRequested(Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested" , _CheckedListBox , ADelegate );
    }

       /// <summary>
       /// Invalidated forwards to an InvalidateEventHandler with the args cast to
       /// InvalidateEventArgs, at DispIds 405 to 410.
       /// </summary>
       [DispId(405)]
    public void Add_Invalidated(InvalidateEventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (InvalidateEventArgs)e1));
      }
    }

       /// <summary>
       /// Detaches the managed Invalidated handler using the same type argument as the add call.
       /// </summary>
       [DispId(406)]
    public void Remove_Invalidated(InvalidateEventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (InvalidateEventArgs)e1));
      }
    }

       /// <summary>
       /// Pointer registration for Invalidated, DispId 407.
       /// </summary>
       [DispId(407)]
    public void Add_Invalidated(IntPtr DelphiObject , IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated" , _CheckedListBox , DelphiObject , FunctionPointer );
    }

       [DispId(408)]
    public void Remove_Invalidated(IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated" , _CheckedListBox , FunctionPointer );
    }

       /// <summary>
       /// Delegate registration for Invalidated, DispId 409.
       /// </summary>
       [DispId(409)]
    public void Add_Invalidated(IntPtr DelphiObject , Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated" , _CheckedListBox , DelphiObject , ADelegate );
    }

       [DispId(410)]
    public void Remove_Invalidated(Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated" , _CheckedListBox , ADelegate );
    }

       /// <summary>
       /// QueryContinueDrag forwards to a QueryContinueDragEventHandler_Forms, casting e1 to
       /// QueryContinueDragEventArgs_Forms. The handler gets the same args object, so any setting
       /// it changes on it reaches the control. DispIds 411 to 416.
       /// </summary>
       [DispId(411)]
    public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
    {
      if (Event != null )
      {
        _CheckedListBox.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (QueryContinueDragEventArgs_Forms)e1));
      }
    }

       /// <summary>
       /// Detaches the managed QueryContinueDrag handler; null is ignored.
       /// </summary>
       [DispId(412)]
    public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
    {
      if (Event != null )
      {
        _CheckedListBox.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (QueryContinueDragEventArgs_Forms)e1));
      }
    }

       /// <summary>
       /// Pointer registration for QueryContinueDrag, DispId 413.
       /// </summary>
       [DispId(413)]
    public void Add_QueryContinueDrag(IntPtr DelphiObject , IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag" , _CheckedListBox , DelphiObject , FunctionPointer );
    }

       [DispId(414)]
    public void Remove_QueryContinueDrag(IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag" , _CheckedListBox , FunctionPointer );
    }

       /// <summary>
       /// Delegate registration for QueryContinueDrag, DispId 415.
       /// </summary>
       [DispId(415)]
    public void Add_QueryContinueDrag(IntPtr DelphiObject , Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag" , _CheckedListBox , DelphiObject , ADelegate );
    }

       [DispId(416)]
    public void Remove_QueryContinueDrag(Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag" , _CheckedListBox , ADelegate );
    }

       /// <summary>
       /// QueryAccessibilityHelp forwards to a QueryAccessibilityHelpEventHandler, casting e1 to
       /// QueryAccessibilityHelpEventArgs, at DispIds 417 to 422.
       /// </summary>
       [DispId(417)]
    public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (QueryAccessibilityHelpEventArgs)e1));
      }
    }

       /// <summary>
       /// Removes the managed QueryAccessibilityHelp handler through TakeHandler's result.
       /// </summary>
       [DispId(418)]
    public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (QueryAccessibilityHelpEventArgs)e1));
      }
    }

       /// <summary>
       /// Pointer registration for QueryAccessibilityHelp, DispId 419.
       /// </summary>
       [DispId(419)]
    public void Add_QueryAccessibilityHelp(IntPtr DelphiObject , IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp" , _CheckedListBox , DelphiObject , FunctionPointer );
    }

       [DispId(420)]
    public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp" , _CheckedListBox , FunctionPointer );
    }

       /// <summary>
       /// Delegate registration for QueryAccessibilityHelp, DispId 421.
       /// </summary>
       [DispId(421)]
    public void Add_QueryAccessibilityHelp(IntPtr DelphiObject , Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp" , _CheckedListBox , DelphiObject , ADelegate );
    }

       [DispId(422)]
    public void Remove_QueryAccessibilityHelp(Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp" , _CheckedListBox , ADelegate );
    }

       /// <summary>
       /// DoubleClick uses a plain EventHandler and starts at DispId 423, which is 333 + 6 × 15 for
       /// the sixteenth event in the six-ID layout.
       /// </summary>
       [DispId(423)]
    public void Add_DoubleClick(EventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (EventArgs)e1));
      }
    }

       /// <summary>
       /// Detaches the managed DoubleClick handler; null is ignored.
       /// </summary>
       [DispId(424)]
    public void Remove_DoubleClick(EventHandler Event)
    {
      if (Event != null )
      {
        _CheckedListBox.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _CheckedListBox, Event, (sender , e1) => Event.Invoke(sender, (EventArgs)e1));
      }
    }

       /// <summary>
       /// Pointer registration for DoubleClick, DispId 425.
       /// </summary>
       [DispId(425)]
    public void Add_DoubleClick(IntPtr DelphiObject , IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick" , _CheckedListBox , DelphiObject , FunctionPointer );
    }

       /// <summary>
       /// Removal by pointer for DoubleClick, DispId 426; only the name, the control and the
       /// pointer are passed.
       /// </summary>
       [DispId(426)]
    public void Remove_DoubleClick(IntPtr FunctionPointer )
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick" , _CheckedListBox , FunctionPointer );
    }

       /// <summary>
       /// Delegate registration for DoubleClick, DispId 427, the highest ID used in this class
       /// part.
       /// </summary>
       [DispId(427)]
    public void Add_DoubleClick(IntPtr DelphiObject , Delegate ADelegate )
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick" , _CheckedListBox , DelphiObject , ADelegate );
    }

    }
}
