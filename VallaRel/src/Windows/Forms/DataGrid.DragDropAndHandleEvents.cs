/*
 * Exposes a run of the wrapped _DataGrid control's events to a native host that calls members by
 * dispatch number. Each event is served in three ways. A managed handler is wrapped in a lambda
 * and added to or removed from the grid's own event, with the wrapper routed through
 * ClrEventCallbacks.Instance.KeepHandler on add and TakeHandler on remove. A raw function pointer
 * or a delegate is instead handed to the shared ClrEventCallbacks registry, together with the
 * event name, the grid and, on add, the DelphiObject pointer. These members keep no state of their
 * own, so every subscription lives either on the grid's event lists or in that singleton. Removal
 * has to use the same form as the add, because only the managed members touch the grid's events
 * directly, while the other members only call the registry.
 */
namespace VallaRel.Windows.Forms
{
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using VallaRel;

  /// <summary>
  /// A data bound list control that displays items in a grid.
  /// </summary>
  public partial class DataGrid: IClrObject
  {
    /// <summary>
    /// Dispatch numbers are the contract with the native host, which calls members by number rather
    /// than by name. Each event takes six consecutive numbers in a fixed order: managed add,
    /// managed remove, pointer add, pointer remove, delegate add, delegate remove. Inserting,
    /// reordering or renumbering a member shifts what existing hosts invoke.
    /// </summary>
    [DispId(333)]
    public void Remove_VisibleChanged(EventHandler Event)
    {
      // The null guard matches the add side, where a null handler is never subscribed, and it
      // keeps a null Event away from TakeHandler. The lambda built here is a new closure, not the
      // one from the add call, and event removal matches delegates by equality. This -= therefore
      // detaches the earlier subscription only when TakeHandler returns the wrapper stored for
      // this name, grid and handler, rather than the lambda passed in.
      if(Event != null)
        _DataGrid.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    /// <summary>
    /// Overloads share a name, so only the dispatch number tells the host which variant it reaches.
    /// This one takes a raw function pointer together with the host object it belongs to.
    /// </summary>
    [DispId(334)]
    public void
    Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The event name string must match the control's event name exactly, because the registry
      // looks the event up by this text. A misspelling is not caught at compile time.
      ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _DataGrid, DelphiObject, FunctionPointer);
    }

    [DispId(335)]
    public void
    Remove_VisibleChanged(IntPtr FunctionPointer)
    {
      // Removal is keyed by event name, control and function pointer only. The host object given
      // at registration is not needed here, so one pointer registered for two host objects on the
      // same event cannot be told apart by this call.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _DataGrid, FunctionPointer);
    }

    /// <summary>
    /// Dispatch number 336 is the delegate add, offset four in its group, so the VisibleChanged
    /// group begins at 332 and ends with the delegate removal at 337.
    /// </summary>
    [DispId(336)]
    public void
    Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      // Same as the pointer form, but the host passes a delegate, so registration and removal go
      // through the delegate overloads of the registry.
      ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _DataGrid, DelphiObject, ADelegate);
    }

    [DispId(337)]
    public void
    Remove_VisibleChanged(Delegate ADelegate)
    {
      // The delegate passed here must be the one given at registration for the registry to find
      // it.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _DataGrid, ADelegate);
    }
    
    /// <summary>
    /// Click uses dispatch numbers 338 to 343 in the standard six-member order. The following
    /// events continue in steps of six, for example ControlAdded 344 to 349 and DragDrop 356 to
    /// 361.
    /// </summary>
    [DispId(338)]
    public void Add_Click(EventHandler Event)
    {
      // A null handler is ignored rather than subscribed. The grid keeps a wrapper lambda that
      // calls the host handler, so the handler stays reachable for as long as the grid holds the
      // subscription.
      if(Event != null)
        _DataGrid.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    /// <summary>
    /// Removing a handler that was never added, or removing it a second time, still goes through
    /// TakeHandler. The grid's event then receives whatever TakeHandler returns, and removing a
    /// delegate that is not in a control's event list leaves that list unchanged.
    /// </summary>
    [DispId(339)]
    public void Remove_Click(EventHandler Event)
    {
      if(Event != null)
        _DataGrid.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    /// <summary>
    /// The host object pointer is passed through to the registry, presumably as the target the
    /// callback is invoked for. This class does not read or check it, including for zero.
    /// </summary>
    [DispId(340)]
    public void
    Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // FunctionPointer is not checked either, so IntPtr.Zero is forwarded to the registry as it
      // stands. Calling this twice with the same pair issues two separate registrations; whether
      // they collapse into one is decided by RegisterEventCallBack.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _DataGrid, DelphiObject, FunctionPointer);
    }

    [DispId(341)]
    public void
    Remove_Click(IntPtr FunctionPointer)
    {
      // The only values this call carries are the event name, the grid and FunctionPointer, so the
      // host has to pass back the exact pointer value it gave to Add_Click(IntPtr, IntPtr). Any
      // other value gives the registry nothing further to match on.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _DataGrid, FunctionPointer);
    }

    /// <summary>
    /// Within the Click group the delegate add is 338 + 4 = 342 and its removal is 338 + 5 = 343.
    /// Every later group uses the same offsets.
    /// </summary>
    [DispId(342)]
    public void
    Add_Click(IntPtr DelphiObject, Delegate ADelegate)
    {
      // The delegate is handed to the registry here rather than added to _DataGrid.Click, so
      // removing it goes through Remove_Click(Delegate) and its UnRegisterEventCallBack overload.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _DataGrid, DelphiObject, ADelegate);
    }

    [DispId(343)]
    public void
    Remove_Click(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _DataGrid, ADelegate);
    }
    
    /// <summary>
    /// ControlAdded and ControlRemoved take a ControlEventHandler, so the host receives the added
    /// or removed child control in the event arguments.
    /// </summary>
    [DispId(344)]
    public void Add_ControlAdded(ControlEventHandler Event)
    {
      // ControlEventHandler delivers ControlEventArgs, whose Control property holds the child
      // being added. The wrapper passes sender and e through untouched, so the host sees the same
      // argument object the grid raised.
      if(Event != null)
        _DataGrid.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(345)]
    public void Remove_ControlAdded(ControlEventHandler Event)
    {
      // The type argument fixes both the lambda's delegate type and TakeHandler's return type, so
      // the compiler rejects any type that ControlAdded cannot accept. It has to stay the same as
      // the one used in Add_ControlAdded for the two wrappers to be of one delegate type.
      if(Event != null)
        _DataGrid.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(346)]
    public void
    Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // ControlAdded's group starts at 344, so the pointer add sits at 344 + 2 = 346 and its
      // removal at 344 + 3 = 347. The event name string is what separates ControlAdded from
      // ControlRemoved in the registry, since both calls pass the same grid.
      ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _DataGrid, DelphiObject, FunctionPointer);
    }

    [DispId(347)]
    public void
    Remove_ControlAdded(IntPtr FunctionPointer)
    {
      // Removal by pointer leaves in place any ControlAdded handler that was added through
      // Add_ControlAdded(ControlEventHandler), since this member does not touch
      // _DataGrid.ControlAdded.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _DataGrid, FunctionPointer);
    }

    [DispId(348)]
    public void
    Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _DataGrid, DelphiObject, ADelegate);
    }

    [DispId(349)]
    public void
    Remove_ControlAdded(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _DataGrid, ADelegate);
    }
    
    [DispId(350)]
    public void Add_ControlRemoved(ControlEventHandler Event)
    {
      // ControlRemoved begins at 344 + 6 = 350, directly after ControlAdded's last member at 349.
      if(Event != null)
        _DataGrid.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(351)]
    public void Remove_ControlRemoved(ControlEventHandler Event)
    {
      if(Event != null)
        _DataGrid.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(352)]
    public void
    Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // As with every pointer add, the name string here must equal the one in
      // Remove_ControlRemoved(IntPtr), so that the registration and the removal refer to the same
      // event.
      ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _DataGrid, DelphiObject, FunctionPointer);
    }

    [DispId(353)]
    public void
    Remove_ControlRemoved(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _DataGrid, FunctionPointer);
    }

    [DispId(354)]
    public void
    Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
    {
      // ControlRemoved's delegate add is 350 + 4 = 354, and it pairs with
      // Remove_ControlRemoved(Delegate) at 355.
      ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _DataGrid, DelphiObject, ADelegate);
    }

    [DispId(355)]
    public void
    Remove_ControlRemoved(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _DataGrid, ADelegate);
    }
    
    /// <summary>
    /// The drag events use DragEventHandler_Forms rather than the plain Windows Forms delegate
    /// type. The lambda adapts it, so the host's type only needs a matching (sender, e) signature.
    /// </summary>
    [DispId(356)]
    public void Add_DragDrop(DragEventHandler_Forms Event)
    {
      // Event, the DragEventHandler_Forms instance, is passed to KeepHandler along with the name
      // and grid, so Remove_DragDrop has to receive that same instance for TakeHandler to get the
      // same arguments. DragEventArgs carries the dropped data and the allowed effects, and e is
      // forwarded as the same object.
      if(Event != null)
        _DataGrid.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(357)]
    public void Remove_DragDrop(DragEventHandler_Forms Event)
    {
      if(Event != null)
        _DataGrid.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(358)]
    public void
    Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // DragDrop's group runs from 356 to 361, with the pointer add at 356 + 2 = 358 and the
      // pointer remove at 359.
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _DataGrid, DelphiObject, FunctionPointer);
    }

    [DispId(359)]
    public void
    Remove_DragDrop(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _DataGrid, FunctionPointer);
    }

    [DispId(360)]
    public void
    Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _DataGrid, DelphiObject, ADelegate);
    }

    [DispId(361)]
    public void
    Remove_DragDrop(Delegate ADelegate)
    {
      // The delegate removal for DragDrop is 356 + 5 = 361, the last slot in its group before
      // DragEnter starts at 362.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _DataGrid, ADelegate);
    }
    
    [DispId(362)]
    public void Add_DragEnter(DragEventHandler_Forms Event)
    {
      // DragEventArgs is a class, and the wrapper passes the same e object on. An Effect the host
      // sets during DragEnter is therefore the value the grid sees once the handler returns.
      if(Event != null)
        _DataGrid.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(363)]
    public void Remove_DragEnter(DragEventHandler_Forms Event)
    {
      if(Event != null)
        _DataGrid.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(364)]
    public void
    Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _DataGrid, DelphiObject, FunctionPointer);
    }

    [DispId(365)]
    public void
    Remove_DragEnter(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _DataGrid, FunctionPointer);
    }

    [DispId(366)]
    public void
    Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _DataGrid, DelphiObject, ADelegate);
    }

    [DispId(367)]
    public void
    Remove_DragEnter(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _DataGrid, ADelegate);
    }
    
    [DispId(368)]
    public void Add_DragOver(DragEventHandler_Forms Event)
    {
      // DragOver is raised again and again while the pointer moves over the grid during a drag. A
      // host handler here can run many times per drag operation and can set Effect differently on
      // each call.
      if(Event != null)
        _DataGrid.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(369)]
    public void Remove_DragOver(DragEventHandler_Forms Event)
    {
      if(Event != null)
        _DataGrid.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(370)]
    public void
    Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // DragOver's pointer add is 368 + 2 = 370, and the DragEnter group before it ends at 367.
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _DataGrid, DelphiObject, FunctionPointer);
    }

    [DispId(371)]
    public void
    Remove_DragOver(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _DataGrid, FunctionPointer);
    }

    [DispId(372)]
    public void
    Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _DataGrid, DelphiObject, ADelegate);
    }

    [DispId(373)]
    public void
    Remove_DragOver(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _DataGrid, ADelegate);
    }
    
    [DispId(374)]
    public void Add_DragLeave(EventHandler Event)
    {
      // DragLeave uses plain EventHandler rather than a *_Forms type, so its type argument and the
      // host parameter type are the same, and e carries no drag data. An exception thrown by the
      // host handler leaves the wrapper and reaches the code raising the grid's event.
      if(Event != null)
        _DataGrid.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(375)]
    public void Remove_DragLeave(EventHandler Event)
    {
      if(Event != null)
        _DataGrid.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(376)]
    public void
    Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // DragLeave's group begins at 338 + 6 × 6 = 374, because it is the seventh event counted
      // from Click. Its pointer add is therefore 376.
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _DataGrid, DelphiObject, FunctionPointer);
    }

    [DispId(377)]
    public void
    Remove_DragLeave(IntPtr FunctionPointer)
    {
      // The pointer removal for DragLeave is 374 + 3 = 377, one after its pointer add.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _DataGrid, FunctionPointer);
    }

    [DispId(378)]
    public void
    Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _DataGrid, DelphiObject, ADelegate);
    }

    [DispId(379)]
    public void
    Remove_DragLeave(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _DataGrid, ADelegate);
    }
    
    /// <summary>
    /// GiveFeedback and QueryContinueDrag also use *_Forms handler types and are adapted the same
    /// way as the drag events.
    /// </summary>
    [DispId(380)]
    public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
    {
      // GiveFeedbackEventArgs is passed through unchanged. A host that sets UseDefaultCursors to
      // false and sets a cursor itself changes the feedback the drag shows.
      if(Event != null)
        _DataGrid.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(381)]
    public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
    {
      if(Event != null)
        _DataGrid.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(382)]
    public void
    Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // GiveFeedback's pointer add is 380 + 2 = 382, where 380 = 338 + 7 × 6.
      ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _DataGrid, DelphiObject, FunctionPointer);
    }

    [DispId(383)]
    public void
    Remove_GiveFeedback(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _DataGrid, FunctionPointer);
    }

    [DispId(384)]
    public void
    Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _DataGrid, DelphiObject, ADelegate);
    }

    [DispId(385)]
    public void
    Remove_GiveFeedback(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _DataGrid, ADelegate);
    }
    
    /// <summary>
    /// HandleCreated and HandleDestroyed follow the native window handle, which can be created and
    /// destroyed more than once during the grid's life, so host handlers may run repeatedly.
    /// </summary>
    [DispId(386)]
    public void Add_HandleCreated(EventHandler Event)
    {
      if(Event != null)
        _DataGrid.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(387)]
    public void Remove_HandleCreated(EventHandler Event)
    {
      if(Event != null)
        _DataGrid.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(388)]
    public void
    Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // HandleCreated's group starts at 386, so its pointer add is 388, and the HandleDestroyed
      // group follows at 392.
      ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _DataGrid, DelphiObject, FunctionPointer);
    }

    [DispId(389)]
    public void
    Remove_HandleCreated(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _DataGrid, FunctionPointer);
    }

    [DispId(390)]
    public void
    Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _DataGrid, DelphiObject, ADelegate);
    }

    [DispId(391)]
    public void
    Remove_HandleCreated(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _DataGrid, ADelegate);
    }
    
    [DispId(392)]
    public void Add_HandleDestroyed(EventHandler Event)
    {
      // As with HandleCreated, the subscription sits on the grid object rather than on a handle.
      // It outlives each handle, and the host handler runs once per handle destruction, including
      // the one during disposal.
      if(Event != null)
        _DataGrid.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(393)]
    public void Remove_HandleDestroyed(EventHandler Event)
    {
      if(Event != null)
        _DataGrid.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(394)]
    public void
    Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _DataGrid, DelphiObject, FunctionPointer);
    }

    [DispId(395)]
    public void
    Remove_HandleDestroyed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _DataGrid, FunctionPointer);
    }

    [DispId(396)]
    public void
    Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _DataGrid, DelphiObject, ADelegate);
    }

    [DispId(397)]
    public void
    Remove_HandleDestroyed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _DataGrid, ADelegate);
    }
    
    /// <summary>
    /// The lambda parameter is named hlpevent here, unlike the other events. Only the name differs;
    /// the arguments pass through unchanged.
    /// </summary>
    [DispId(398)]
    public void Add_HelpRequested(HelpEventHandler Event)
    {
      // HelpEventArgs has a Handled flag. Since hlpevent is forwarded as the same object, a host
      // handler that sets it tells the grid the help request was dealt with.
      if(Event != null)
        _DataGrid.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _DataGrid, Event, (sender, hlpevent) => { Event(sender, hlpevent); });
    }

    [DispId(399)]
    public void Remove_HelpRequested(HelpEventHandler Event)
    {
      if(Event != null)
        _DataGrid.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _DataGrid, Event, (sender, hlpevent) => { Event(sender, hlpevent); });
    }

    [DispId(400)]
    public void
    Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // HelpRequested starts at 398, so the pointer add is 400 and the delegate remove is 403.
      ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _DataGrid, DelphiObject, FunctionPointer);
    }

    [DispId(401)]
    public void
    Remove_HelpRequested(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _DataGrid, FunctionPointer);
    }

    [DispId(402)]
    public void
    Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _DataGrid, DelphiObject, ADelegate);
    }

    [DispId(403)]
    public void
    Remove_HelpRequested(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _DataGrid, ADelegate);
    }
    
    /// <summary>
    /// Invalidated is raised for every invalidation of the grid, so a host callback on it runs
    /// often and should return quickly.
    /// </summary>
    [DispId(404)]
    public void Add_Invalidated(InvalidateEventHandler Event)
    {
      // InvalidateEventArgs.InvalidRect gives the area that was invalidated, so a host can limit
      // its work to that rectangle instead of the whole grid.
      if(Event != null)
        _DataGrid.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(405)]
    public void Remove_Invalidated(InvalidateEventHandler Event)
    {
      if(Event != null)
        _DataGrid.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(406)]
    public void
    Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Invalidated's pointer add is 404 + 2 = 406.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _DataGrid, DelphiObject, FunctionPointer);
    }

    [DispId(407)]
    public void
    Remove_Invalidated(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _DataGrid, FunctionPointer);
    }

    [DispId(408)]
    public void
    Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _DataGrid, DelphiObject, ADelegate);
    }

    [DispId(409)]
    public void
    Remove_Invalidated(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _DataGrid, ADelegate);
    }
    
    [DispId(410)]
    public void Add_PaddingChanged(EventHandler Event)
    {
      // The EventArgs passed here carries no padding value, so the host has to read the new
      // padding from the grid itself.
      if(Event != null)
        _DataGrid.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(411)]
    public void Remove_PaddingChanged(EventHandler Event)
    {
      if(Event != null)
        _DataGrid.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(412)]
    public void
    Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _DataGrid, DelphiObject, FunctionPointer);
    }

    [DispId(413)]
    public void
    Remove_PaddingChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _DataGrid, FunctionPointer);
    }

    [DispId(414)]
    public void
    Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _DataGrid, DelphiObject, ADelegate);
    }

    [DispId(415)]
    public void
    Remove_PaddingChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _DataGrid, ADelegate);
    }
    
    /// <summary>
    /// Paint handlers get the grid's graphics for the current paint pass only. The event arguments
    /// should not be kept after the callback returns.
    /// </summary>
    [DispId(416)]
    public void Add_Paint(PaintEventHandler Event)
    {
      // PaintEventArgs.ClipRectangle marks the region being repainted, and drawing with e.Graphics
      // outside it has no visible effect in this pass.
      if(Event != null)
        _DataGrid.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(417)]
    public void Remove_Paint(PaintEventHandler Event)
    {
      if(Event != null)
        _DataGrid.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(418)]
    public void
    Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Paint's pointer add is 416 + 2 = 418.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _DataGrid, DelphiObject, FunctionPointer);
    }

    [DispId(419)]
    public void
    Remove_Paint(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _DataGrid, FunctionPointer);
    }

    [DispId(420)]
    public void
    Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _DataGrid, DelphiObject, ADelegate);
    }

    [DispId(421)]
    public void
    Remove_Paint(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _DataGrid, ADelegate);
    }
    
    [DispId(422)]
    public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
    {
      // QueryContinueDragEventArgs.Action is read back after the handlers run, so setting it to
      // Cancel or Drop in the host handler ends the drag. The forwarded e is the same object the
      // grid raised.
      if(Event != null)
        _DataGrid.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(423)]
    public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
    {
      if(Event != null)
        _DataGrid.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(424)]
    public void
    Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // QueryContinueDrag starts at 422, so its pointer add is 424 and its delegate forms are 426
      // and 427.
      ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _DataGrid, DelphiObject, FunctionPointer);
    }

    [DispId(425)]
    public void
    Remove_QueryContinueDrag(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _DataGrid, FunctionPointer);
    }

    [DispId(426)]
    public void
    Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _DataGrid, DelphiObject, ADelegate);
    }

    [DispId(427)]
    public void
    Remove_QueryContinueDrag(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _DataGrid, ADelegate);
    }
    
    /// <summary>
    /// QueryAccessibilityHelp is the last event in this file and uses numbers 428 to 433. Any new
    /// event added below it should start at 434 to keep the numbering contiguous.
    /// </summary>
    [DispId(428)]
    public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
    {
      // QueryAccessibilityHelpEventArgs exposes HelpString, HelpNamespace and HelpKeyword for the
      // host to fill in. Because e is passed through as the same object, values set by the host
      // are the ones the grid's accessibility request reads.
      if(Event != null)
        _DataGrid.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(429)]
    public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
    {
      if(Event != null)
        _DataGrid.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _DataGrid, Event, (sender, e) => { Event(sender, e); });
    }

    [DispId(430)]
    public void
    Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // For this group the offsets give 428 + 2 = 430 for the pointer add and 428 + 5 = 433 for
      // the delegate removal.
      ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _DataGrid, DelphiObject, FunctionPointer);
    }

    [DispId(431)]
    public void
    Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _DataGrid, FunctionPointer);
    }

    [DispId(432)]
    public void
    Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _DataGrid, DelphiObject, ADelegate);
    }

    [DispId(433)]
    public void
    Remove_QueryAccessibilityHelp(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _DataGrid, ADelegate);
    }
    
  }
}
