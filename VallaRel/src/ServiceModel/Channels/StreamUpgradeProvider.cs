/*
 * Wraps a framework StreamUpgradeProvider for COM callers, forwarding its state, open and close
 * lifecycle, and upgrade factory methods to the one held instance. Each of the five events
 * (Closed, Closing, Faulted, Opened, Opening) can be subscribed in three ways: with an
 * EventHandler, with an object pointer plus a function pointer, or with an object pointer plus a
 * delegate. Every subscription goes through the shared ClrEventCallbacks.Instance, together with
 * the event name and the wrapped provider. The generic GetProperty is reached by name through a
 * lazily created ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
  [
      ComSourceInterfaces(typeof(IStreamUpgradeProviderEvents)),
      ComVisible(true),
      HasComVisibleSourceInterfaces(typeof(IStreamUpgradeProviderEvents)),
      Guid("EEC830F6-13EC-467E-8DD8-78CC93A53987"),
      NeedsUnregisteredFactory(true),
      ClassInterface(ClassInterfaceType.AutoDual),
      ProgId("ServiceModel.Channels.StreamUpgradeProvider"),
      CanDelphiCreate(false)
  ]
  public class StreamUpgradeProvider : IClrObject
  {
    /// <summary>
    /// The framework provider that every member forwards to. Event registrations also pass it to
    /// ClrEventCallbacks as the target object.
    /// </summary>
    private System.ServiceModel.Channels.StreamUpgradeProvider _StreamUpgradeProvider;
    /// <summary>
    /// Backing cache for _instance. It stays null until the first GetProperty call needs it.
    /// </summary>
    private ClrObject _Instance;

    /// <summary>
    /// Creates the ClrObject view of the provider on first access and returns the same cached
    /// object on every later access.
    /// </summary>
    internal ClrObject _instance
    {
      get
      {
        if (_Instance == null)
          _Instance = AsClrObject();
        return _Instance;
      }
    }

    public StreamUpgradeProvider(System.ServiceModel.Channels.StreamUpgradeProvider streamUpgradeProvider)
    {
      _StreamUpgradeProvider = streamUpgradeProvider;
    }

    /// <summary>
    /// Accepts a wrapper held as the base CommunicationObject type and unwraps it to the framework
    /// provider through ClrUtils.UnWrap. It then delegates to the main constructor.
    /// </summary>
    public StreamUpgradeProvider(CommunicationObject communicationobject) : this(ClrUtils.UnWrap<System.ServiceModel.Channels.StreamUpgradeProvider>(communicationobject))
    { }

    public static implicit operator StreamUpgradeProvider(System.ServiceModel.Channels.StreamUpgradeProvider streamUpgradeProvider)
    {
      if (streamUpgradeProvider != null)
        return new StreamUpgradeProvider(streamUpgradeProvider);
      else
        return null;
    }

    public static implicit operator System.ServiceModel.Channels.StreamUpgradeProvider(StreamUpgradeProvider streamUpgradeProvider)
    {
      if (streamUpgradeProvider != null)
        return streamUpgradeProvider._StreamUpgradeProvider;
      else
        return null;
    }

    /// <summary>
    /// The unwrapped value is cast to the framework provider type, so a ClrObject holding any other
    /// type throws InvalidCastException.
    /// </summary>
    public static implicit operator StreamUpgradeProvider(ClrObject rObject)
    {
      if (rObject != null)
        return new StreamUpgradeProvider((System.ServiceModel.Channels.StreamUpgradeProvider)rObject.UnwrapObject());
      else
        return null;
    }

    public static implicit operator ClrObject(StreamUpgradeProvider streamUpgradeProvider)
    {
      if (streamUpgradeProvider != null)
        return streamUpgradeProvider._StreamUpgradeProvider.AsClrObject();
      else
        return null;
    }

    [DispId(0)]
    public System.ServiceModel.CommunicationState State
    {
      // Read-only. It returns the framework provider's current lifecycle state on each read and
      // caches nothing in the wrapper.
      get => _StreamUpgradeProvider.State;
    }

    /// <summary>
    /// A null Event is ignored. Otherwise ClrEventCallbacks keeps the handler under the name Closed
    /// for this provider, and the delegate it returns is what gets attached to the framework event.
    /// The lambda casts the event arguments before invoking the caller's Event.
    /// </summary>
    [DispId(1)]
    public void Add_Closed([In] EventHandler Event)
    {
      if (Event != null)
      {
        _StreamUpgradeProvider.Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", _StreamUpgradeProvider, Event, (sender, e) =>
        {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(2)]
    public void Remove_Closed([In] EventHandler Event)
    {
      if (Event != null)
      {
        // Detaches the delegate that TakeHandler returns for the same name, provider and Event
        // given to Add_Closed. A null Event does nothing.
        _StreamUpgradeProvider.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", _StreamUpgradeProvider, Event, (sender, e) =>
        {
          Event(sender, (EventArgs)e);
        });
      }
    }

    /// <summary>
    /// Subscribes by pointer: the object pointer and function pointer are registered with
    /// ClrEventCallbacks against this provider's Closed event. No managed handler is attached in
    /// this method.
    /// </summary>
    [DispId(3)]
    public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _StreamUpgradeProvider, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removal takes only the function pointer, together with the event name and provider. The
    /// object pointer given to Add_Closed is not passed here.
    /// </summary>
    [DispId(4)]
    public void Remove_Closed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _StreamUpgradeProvider, FunctionPointer);
    }

    /// <summary>
    /// Delegate-based form of the pointer subscription. Remove it with Remove_Closed(Delegate),
    /// passing the same delegate.
    /// </summary>
    [DispId(5)]
    public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _StreamUpgradeProvider, DelphiObject, ADelegate);
    }

    [DispId(6)]
    public void Remove_Closed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _StreamUpgradeProvider, ADelegate);
    }

    /// <summary>
    /// Closing, Faulted, Opened and Opening repeat the Closed pattern with their own names. In
    /// these calls, the name string passed to ClrEventCallbacks is the only value that separates
    /// one event's registrations from another's.
    /// </summary>
    [DispId(7)]
    public void Add_Closing([In] EventHandler Event)
    {
      if (Event != null)
      {
        _StreamUpgradeProvider.Closing += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", _StreamUpgradeProvider, Event, (sender, e) =>
        {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(8)]
    public void Remove_Closing([In] EventHandler Event)
    {
      if (Event != null)
      {
        _StreamUpgradeProvider.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", _StreamUpgradeProvider, Event, (sender, e) =>
        {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(9)]
    public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _StreamUpgradeProvider, DelphiObject, FunctionPointer);
    }

    [DispId(10)]
    public void Remove_Closing(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _StreamUpgradeProvider, FunctionPointer);
    }

    [DispId(11)]
    public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _StreamUpgradeProvider, DelphiObject, ADelegate);
    }

    [DispId(12)]
    public void Remove_Closing(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _StreamUpgradeProvider, ADelegate);
    }

    /// <summary>
    /// The framework raises Faulted when the provider moves into the Faulted state. A handler
    /// attached here receives it through the wrapping lambda.
    /// </summary>
    [DispId(13)]
    public void Add_Faulted([In] EventHandler Event)
    {
      if (Event != null)
      {
        _StreamUpgradeProvider.Faulted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", _StreamUpgradeProvider, Event, (sender, e) =>
        {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(14)]
    public void Remove_Faulted([In] EventHandler Event)
    {
      if (Event != null)
      {
        _StreamUpgradeProvider.Faulted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", _StreamUpgradeProvider, Event, (sender, e) =>
        {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(15)]
    public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _StreamUpgradeProvider, DelphiObject, FunctionPointer);
    }

    [DispId(16)]
    public void Remove_Faulted(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _StreamUpgradeProvider, FunctionPointer);
    }

    [DispId(17)]
    public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _StreamUpgradeProvider, DelphiObject, ADelegate);
    }

    [DispId(18)]
    public void Remove_Faulted(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _StreamUpgradeProvider, ADelegate);
    }

    [DispId(19)]
    public void Add_Opened([In] EventHandler Event)
    {
      if (Event != null)
      {
        _StreamUpgradeProvider.Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", _StreamUpgradeProvider, Event, (sender, e) =>
        {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(20)]
    public void Remove_Opened([In] EventHandler Event)
    {
      if (Event != null)
      {
        _StreamUpgradeProvider.Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", _StreamUpgradeProvider, Event, (sender, e) =>
        {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(21)]
    public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _StreamUpgradeProvider, DelphiObject, FunctionPointer);
    }

    [DispId(22)]
    public void Remove_Opened(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _StreamUpgradeProvider, FunctionPointer);
    }

    [DispId(23)]
    public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _StreamUpgradeProvider, DelphiObject, ADelegate);
    }

    [DispId(24)]
    public void Remove_Opened(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _StreamUpgradeProvider, ADelegate);
    }

    [DispId(25)]
    public void Add_Opening([In] EventHandler Event)
    {
      if (Event != null)
      {
        _StreamUpgradeProvider.Opening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", _StreamUpgradeProvider, Event, (sender, e) =>
        {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(26)]
    public void Remove_Opening([In] EventHandler Event)
    {
      if (Event != null)
      {
        _StreamUpgradeProvider.Opening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", _StreamUpgradeProvider, Event, (sender, e) =>
        {
          Event(sender, (EventArgs)e);
        });
      }
    }

    [DispId(27)]
    public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _StreamUpgradeProvider, DelphiObject, FunctionPointer);
    }

    [DispId(28)]
    public void Remove_Opening(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _StreamUpgradeProvider, FunctionPointer);
    }

    [DispId(29)]
    public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _StreamUpgradeProvider, DelphiObject, ADelegate);
    }

    [DispId(30)]
    public void Remove_Opening(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _StreamUpgradeProvider, ADelegate);
    }

#pragma warning disable 1591  

    /// <summary>
    /// The framework GetProperty is generic, so the type argument arrives as a Type value. The call
    /// is made by name on the cached ClrObject, with a type array built from T by
    /// ClrUtils.CreateTypeArray.
    /// </summary>
    [DispId(31)]
    public object GetProperty(Type T)
    {
      return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(T));
    }

    /// <summary>
    /// Makes the same call as GetProperty but returns the result typed as a ClrObject instead of a
    /// plain object.
    /// </summary>
    [DispId(32)]
    public ClrObject GetProperty_(Type T)
    {
      return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(T));
    }

#pragma warning restore 1591

    [DispId(33)]
    public StreamUpgradeInitiator CreateUpgradeInitiator(EndpointAddress remoteAddress, Uri via)
    {
      // Both arguments are cast to framework types, and the framework initiator is cast to the
      // wrapper type. These casts rely on conversion operators defined on the wrapper types.
      return (StreamUpgradeInitiator)_StreamUpgradeProvider.CreateUpgradeInitiator((System.ServiceModel.EndpointAddress)remoteAddress, (System.Uri)via);
    }

    [DispId(34)]
    public StreamUpgradeAcceptor CreateUpgradeAcceptor()
    {
      // To reach security-specific members, pass the returned wrapper to the
      // StreamSecurityUpgradeAcceptor constructor that takes a StreamUpgradeAcceptor. This works
      // only when the underlying acceptor is a security acceptor.
      return (StreamUpgradeAcceptor)_StreamUpgradeProvider.CreateUpgradeAcceptor();
    }

    [DispId(35)]
    public void Abort()
    {
      // Ends the provider immediately without a graceful close.
      _StreamUpgradeProvider.Abort();
    }

    [DispId(36)]
    public IAsyncResult BeginClose(AsyncCallback callback, object state)
    {
      // Adapts the callback as BeginAcceptUpgrade does: the framework async result is wrapped
      // before reaching callback, a null callback is skipped, and state is unwrapped before being
      // passed to the framework.
      return _StreamUpgradeProvider.BeginClose((ar) => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
    }

    [DispId(37)]
    public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
    {
      return _StreamUpgradeProvider.BeginClose((ar) => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
    }

    [DispId(38)]
    public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
    {
      // timeout is cast to System.TimeSpan before the call and limits how long the close may take.
      return _StreamUpgradeProvider.BeginClose((System.TimeSpan)timeout, (System.AsyncCallback)((ar) => callback?.Invoke(ar.Wrap<IAsyncResult>())), state.UnwrapObject()).Wrap<IAsyncResult>();
    }

    [DispId(39)]
    public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
    {
      return _StreamUpgradeProvider.BeginClose((System.TimeSpan)timeout, (System.AsyncCallback)((ar) => callback?.Invoke(ar.Wrap<IAsyncResult>())), state.UnwrapObject()).Wrap<IAsyncResult>();
    }

    [DispId(40)]
    public IAsyncResult BeginOpen(AsyncCallback callback, object state)
    {
      return _StreamUpgradeProvider.BeginOpen((ar) => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
    }

    [DispId(41)]
    public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
    {
      return _StreamUpgradeProvider.BeginOpen((ar) => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
    }

    [DispId(42)]
    public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
    {
      return _StreamUpgradeProvider.BeginOpen((System.TimeSpan)timeout, (System.AsyncCallback)((ar) => callback?.Invoke(ar.Wrap<IAsyncResult>())), state.UnwrapObject()).Wrap<IAsyncResult>();
    }

    [DispId(43)]
    public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
    {
      return _StreamUpgradeProvider.BeginOpen((System.TimeSpan)timeout, (System.AsyncCallback)((ar) => callback?.Invoke(ar.Wrap<IAsyncResult>())), state.UnwrapObject()).Wrap<IAsyncResult>();
    }

    [DispId(44)]
    public void Close()
    {
      // The overload without a timeout uses the provider's default close timeout.
      _StreamUpgradeProvider.Close();
    }

    [DispId(45)]
    public void Close(TimeSpan timeout)
    {
      _StreamUpgradeProvider.Close((System.TimeSpan)timeout);
    }

    [DispId(46)]
    public void EndClose(IAsyncResult result)
    {
      // result must be the wrapper returned by BeginClose on this provider. It is unwrapped back
      // to the framework async result before the close completes.
      _StreamUpgradeProvider.EndClose(result.UnWrap<System.IAsyncResult>());
    }

    [DispId(47)]
    public void EndOpen(IAsyncResult result)
    {
      // Same rule as EndClose: pass the wrapper that BeginOpen returned.
      _StreamUpgradeProvider.EndOpen(result.UnWrap<System.IAsyncResult>());
    }

    [DispId(48)]
    public void Open()
    {
      // Blocks until the provider is open. Opening and Opened handlers registered above run during
      // this call.
      _StreamUpgradeProvider.Open();
    }

    [DispId(49)]
    public void Open(TimeSpan timeout)
    {
      _StreamUpgradeProvider.Open((System.TimeSpan)timeout);
    }

    [DispId(50)]
    public override string ToString()
    {
      return _StreamUpgradeProvider.ToString();
    }

    [DispId(51)]
    public override bool Equals(object obj)
    {
      // obj is unwrapped first, so the comparison is made against the unwrapped value and not
      // against the wrapper itself.
      return _StreamUpgradeProvider.Equals(obj.UnwrapObject());
    }

    [DispId(52)]
    public bool Equals(ClrObject obj)
    {
      return _StreamUpgradeProvider.Equals(obj.UnwrapObject());
    }

    [DispId(53)]
    public override int GetHashCode()
    {
      return _StreamUpgradeProvider.GetHashCode();
    }

    #region Extended methods

    [DispId(54)]
    public CommunicationObject AsCommunicationObject()
    {
      // Wraps this provider as the base CommunicationObject wrapper, for code that needs only the
      // shared lifecycle members.
      return _StreamUpgradeProvider.Wrap<CommunicationObject>();
    }

    [DispId(55)]
    public ICommunicationObject AsICommunicationObject()
    {
      return _StreamUpgradeProvider.Wrap<ICommunicationObject>();
    }

    [DispId(56)]
    public new Type GetType()
    {
      // Hides object.GetType and returns the runtime type of the wrapped framework provider.
      // GetWrappedType returns the wrapper's own type.
      return _StreamUpgradeProvider.GetType();
    }

    [DispId(57)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(58)]
    public new object Unwrap()
    {
      return _StreamUpgradeProvider;
    }

    [DispId(59)]
    public IntPtr AsPointer()
    {
      return _StreamUpgradeProvider.AsPointer();
    }

    [DispId(60)]
    public ClrObject AsClrObject()
    {
      return _StreamUpgradeProvider.AsClrObject();
    }

    #endregion
  }
}
