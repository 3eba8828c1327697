/*
 * Exposes a collection-change source to a COM host through a wrapper that holds one wrapped object
 * and forwards event subscriptions to it. Managed host handlers are wrapped in adapter delegates,
 * recorded per host handler in a locked dictionary, and attached to or detached from the wrapped
 * object's CollectionChanged event. Pointer-based and delegate-based callbacks skip that
 * dictionary and go through the shared ClrEventCallbacks registry instead. Each conversion from
 * ClrObject builds a new wrapper with its own empty handler map, so a handler must be removed
 * through the same wrapper instance that added it.
 */
namespace VallaRel.Collections.Specialized
{
   
   
   /// <summary>
   /// COM-visible wrapper over any INotifyCollectionChanged, letting a host subscribe to change
   /// events on the wrapped object.
   /// </summary>
   [System.Runtime.InteropServices.ComVisible(true),
    System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),
    System.Runtime.InteropServices.Guid("088EF627-25ED-48b4-8F19-8F1062ABA46C")]
   [global::SolneLio]
   public class INotifyCollectionChanged : IClrObject
   {
      private System.Collections.Specialized.INotifyCollectionChanged _INotifyCollectionChanged;
      /// <summary>
      /// Maps each host handler to the adapter delegates created for it, one per Add call, because
      /// the adapter is a new delegate each time and cannot be found again from the host handler
      /// alone.
      /// </summary>
      private readonly System.Collections.Generic.Dictionary<NotifyCollectionChangedEventHandler, System.Collections.Generic.List<System.Collections.Specialized.NotifyCollectionChangedEventHandler>> _CollectionChangedHandlers =
         new System.Collections.Generic.Dictionary<NotifyCollectionChangedEventHandler, System.Collections.Generic.List<System.Collections.Specialized.NotifyCollectionChangedEventHandler>>();

      public INotifyCollectionChanged(System.Collections.Specialized.INotifyCollectionChanged iNotifyCollectionChanged)
      {
         _INotifyCollectionChanged = iNotifyCollectionChanged;
      }

      /// <summary>
      /// A null ClrObject gives a null wrapper instead of a wrapper around nothing.
      /// </summary>
      public static implicit operator INotifyCollectionChanged(VallaRel.ClrObject rObject)
      {
         // The cast throws InvalidCastException when the ClrObject holds something that does not
         // implement INotifyCollectionChanged.
         return ((rObject != null) ? 
                  new INotifyCollectionChanged((System.Collections.Specialized.INotifyCollectionChanged)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : 
                  null);
      }
      
      public static implicit operator VallaRel.ClrObject(INotifyCollectionChanged iNotifyCollectionChanged)
      {
         // Converting back wraps the inner object rather than this wrapper, so a round trip ends
         // with a ClrObject for the same wrapped instance.
         return ((iNotifyCollectionChanged != null) ? VallaRel.Common.ClrUtils.AsClrObject(iNotifyCollectionChanged._INotifyCollectionChanged) : null);
      }

      internal System.Collections.Specialized.INotifyCollectionChanged AsObject
      {
         get
         {
            return _INotifyCollectionChanged;
         }
      }

      [System.Runtime.InteropServices.DispId(0)]
      public void Add_CollectionChanged(NotifyCollectionChangedEventHandler Event)
      {
         // A null handler is ignored. Each call subscribes a new anonymous delegate that converts
         // the event args to the wrapper type before calling the host.
         if (Event != null)
         {
            System.Collections.Specialized.NotifyCollectionChangedEventHandler handler = new System.Collections.Specialized.NotifyCollectionChangedEventHandler(
                                                                                  delegate(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                                                                                  {
                                                                                     // The event args are converted to the wrapper's
                                                                                     // event-args type before the host handler sees them,
                                                                                     // while the sender is passed through unchanged.
                                                                                     Event(sender, 
                                                                                           (NotifyCollectionChangedEventArgs)e);
                                                                                  });
            // The lock guards only the dictionary; attaching to the wrapped event happens after
            // the lock is released.
            lock (_CollectionChangedHandlers)
            {
               System.Collections.Generic.List<System.Collections.Specialized.NotifyCollectionChangedEventHandler> list;
               if (!_CollectionChangedHandlers.TryGetValue(Event, out list))
               {
                  list = new System.Collections.Generic.List<System.Collections.Specialized.NotifyCollectionChangedEventHandler>();
                  _CollectionChangedHandlers[Event] = list;
               }
               // Adding the same host handler twice stores two adapters in its list and attaches
               // both, so the host is called twice per change.
               list.Add(handler);
            }
            _INotifyCollectionChanged.CollectionChanged += handler;
         }
      }
      
      [System.Runtime.InteropServices.DispId(1)]
      public void Remove_CollectionChanged(NotifyCollectionChangedEventHandler Event)
      {
         // This looks up the delegate that was added earlier for this handler on this wrapper and
         // detaches it.
         if (Event != null)
         {
            System.Collections.Specialized.NotifyCollectionChangedEventHandler handler = null;
            lock (_CollectionChangedHandlers)
            {
               System.Collections.Generic.List<System.Collections.Specialized.NotifyCollectionChangedEventHandler> list;
               if (_CollectionChangedHandlers.TryGetValue(Event, out list) && list.Count > 0)
               {
                  // Removal takes the most recently added adapter, for example Add(h) twice gives
                  // [a1, a2], the first Remove(h) detaches a2 and the second detaches a1.
                  handler = list[list.Count - 1];
                  list.RemoveAt(list.Count - 1);
                  // Dropping the key once its list is empty keeps the dictionary from holding
                  // handlers that are no longer attached.
                  if (list.Count == 0)
                     _CollectionChangedHandlers.Remove(Event);
               }
            }
            // The handler stays null when this host handler was never added through this wrapper,
            // and then nothing is detached.
            if (handler != null)
               _INotifyCollectionChanged.CollectionChanged -= handler;
         }
      }

      [System.Runtime.InteropServices.DispId(2)]
      public void Add_CollectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {
         // Registration goes through the shared ClrEventCallbacks registry, keyed by event name,
         // source object and callback, so it can later be removed with the same pointer.
         VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _INotifyCollectionChanged, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Removal needs only the function pointer, matching the registration made with that pointer
      /// for this event and wrapped object.
      /// </summary>
      [System.Runtime.InteropServices.DispId(3)]
      public void Remove_CollectionChanged(IntPtr FunctionPointer)
      {
         VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _INotifyCollectionChanged, FunctionPointer);
      }

      /// <summary>
      /// Same registry path as the pointer overload, but the callback is a managed delegate.
      /// </summary>
      [System.Runtime.InteropServices.DispId(4)]
      public void Add_CollectionChanged(IntPtr DelphiObject, Delegate ADelegate)
      {
         VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _INotifyCollectionChanged, DelphiObject, ADelegate);
      }
      
      [System.Runtime.InteropServices.DispId(5)]
      public void Remove_CollectionChanged(Delegate ADelegate)
      {
         VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _INotifyCollectionChanged, ADelegate);
      }

      /// <summary>
      /// Hides object.GetType and reports the runtime type of the wrapped object rather than of the
      /// wrapper.
      /// </summary>
      [System.Runtime.InteropServices.DispId(6)]
      public Type GetType()
      {
         return _INotifyCollectionChanged.GetType();
      }

      /// <summary>
      /// Through base.GetType this returns the wrapper class's own type.
      /// </summary>
      [System.Runtime.InteropServices.DispId(7)]
      public Type GetWrappedType()
      {
         return base.GetType();
      }
      
      [System.Runtime.InteropServices.DispId(8)]
      public object Unwrap()
      {
         return _INotifyCollectionChanged;
      }
      
      /// <summary>
      /// The pointer is produced by ClrUtils for the wrapped object, not for this wrapper.
      /// </summary>
      [System.Runtime.InteropServices.DispId(9)]
      public IntPtr AsPointer()
      {
         return VallaRel.Common.ClrUtils.AsPointer(_INotifyCollectionChanged);
      }
      
      [System.Runtime.InteropServices.DispId(10)]
      public VallaRel.ClrObject AsClrObject()
      {
         return VallaRel.Common.ClrUtils.AsClrObject(_INotifyCollectionChanged);
      }
   }
}
