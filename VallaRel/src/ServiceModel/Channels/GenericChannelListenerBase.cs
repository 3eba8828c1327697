/*
 * Wraps a ChannelListenerBase<T> instance held as a ClrObject and exposes its properties, events
 * and methods to callers that reach it by dispatch id. Each member forwards to the stored
 * _instance by member name. Properties go through GetPropertyValue, methods through InvokeMethod
 * with an explicit parameter type array that picks the overload, and events through the shared
 * ClrEventCallbacks registry. The constructors validate the object once and set _instance and _t,
 * and no member writes them afterwards. Members ending in an underscore call the same target as
 * their plain twin but type the result as ClrObject instead of object.
 */
using System.Runtime.InteropServices;
using System;
using System.ServiceModel;
using VallaRel.Common;
using System.ServiceModel.Channels;
namespace VallaRel.ServiceModel.Channels
{

  /// <summary>
  /// DispId values run from 0 to 77 in declaration order, and a caller that binds by id depends on
  /// them, so adding a member in the middle means renumbering every member after it.
  /// </summary>
  public class GenericChannelListenerBase : IClrObject
  {
    /// <summary>
    /// Every member forwards through this handle; it is set only in the private constructor and is
    /// returned as-is by the implicit conversion to ClrObject.
    /// </summary>
    ClrObject _instance;
    /// <summary>
    /// Read from the generic arguments of the wrapped object's own runtime type, not from the
    /// ChannelListenerBase&lt;&gt; base it was validated against; for a runtime type with two
    /// generic arguments it holds the first of them.
    /// </summary>
    Type _t;
    /// <summary>
    /// All public constructors and the ClrObject conversion funnel into here after unwrapping, and
    /// paramName only labels the exceptions. The checks run in order: null gives
    /// ArgumentNullException, a non-generic type gives ApplicationException, and a generic type
    /// that ClrUtils.ValidateGenericType rejects against ChannelListenerBase&lt;&gt; gives a second
    /// ApplicationException.
    /// </summary>
    internal GenericChannelListenerBase(object genericObject, string paramName)
    {
      if (genericObject == null)
      {
        throw new ArgumentNullException(paramName);
      }

      var ot = genericObject.GetType();
      // The test is on the runtime type itself, so a non-generic class deriving from
      // ChannelListenerBase<IReplyChannel> fails here even though its base is generic.
      if (!ot.IsGenericType)
      {
        throw new ApplicationException(paramName + " is not a generic type");
      }
      if (!ClrUtils.ValidateGenericType(ot, typeof(ChannelListenerBase<>)))
      {
        throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Channels.ChannelListenerBase<>'");
      }
      // The object is converted only after both checks pass, so a failed check leaves no wrapper
      // built.
      _instance = ClrUtils.AsClrObject(genericObject);
      _t = ot.GetGenericArguments()[0];
    }


    /// <summary>
    /// Each public constructor unwraps its argument first, so the null and type checks see the
    /// underlying object, and it passes its own parameter name for the exception messages.
    /// </summary>
    public GenericChannelListenerBase(object genericObject)
      : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
    {
    }
    public GenericChannelListenerBase(GenericIChannelListener channellistener)
      : this(ClrUtils.UnwrapObject(channellistener), "channellistener")
    {
    }
    public GenericChannelListenerBase(ChannelListenerBase channellistenerbase)
      : this(ClrUtils.UnwrapObject(channellistenerbase), "channellistenerbase")
    {
    }
    /// <summary>
    /// Returns null for a null ClrObject instead of throwing; any other value goes through the full
    /// validation, with "CorObject" as the name in error messages.
    /// </summary>
    public static implicit operator GenericChannelListenerBase(ClrObject rObject)
    {

      return rObject == null ? null : new GenericChannelListenerBase(ClrUtils.UnwrapObject(rObject), "CorObject");
    }
    /// <summary>
    /// Hands back the stored _instance itself, not a new object, and returns null for a null
    /// wrapper.
    /// </summary>
    public static implicit operator ClrObject(GenericChannelListenerBase genericObj)
    {
      return genericObj != null ? genericObj._instance : null;
    }
    [DispId(0)]
    public Type T
    {
      get { return _t; }
    }
    /// <summary>
    /// Uri and State are looked up by property name on every access and nothing is cached, so State
    /// shows the listener's CommunicationState at the moment of the call.
    /// </summary>
    [DispId(1)]
    public Uri Uri
    {
      get { return _instance.GetPropertyValue<Uri>("Uri"); }
    }
    [DispId(2)]
    public CommunicationState State
    {
      get { return _instance.GetPropertyValue<CommunicationState>("State"); }
    }
    /// <summary>
    /// Each of the five events (Closed, Closing, Faulted, Opened, Opening) has three add/remove
    /// pairs that differ only in how the handler is given: a managed EventHandler, a pointer pair,
    /// or a Delegate with a pointer. All of them go to ClrEventCallbacks.Instance with the event
    /// name as a string, which must match the CLR event name exactly, and with the unwrapped
    /// listener as target.
    /// </summary>
    [DispId(3)]
    public void Add_Closed(EventHandler Event)
    {
      // The managed EventHandler form has no owner pointer, so default(IntPtr) fills that slot.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), default(IntPtr), Event);
    }
    [DispId(4)]
    public void Remove_Closed(EventHandler Event)
    {
      // Removal passes only the handler, so it must be the same EventHandler that was given to
      // Add_Closed.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), Event);
    }
    [DispId(5)]
    public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {

      // The pointer form registers DelphiObject together with FunctionPointer, but the matching
      // Remove_Closed takes only FunctionPointer.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
    }
    [DispId(6)]
    public void Remove_Closed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), FunctionPointer);
    }
    [DispId(7)]
    public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
    {
      // The Delegate form pairs DelphiObject with ADelegate, and removal needs the same ADelegate.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
    }
    [DispId(8)]
    public void Remove_Closed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", ClrUtils.UnwrapObject(_instance), ADelegate);
    }
    [DispId(9)]
    public void Add_Closing(EventHandler Event)
    {
      // The Closing overloads repeat the Closed pattern with the event name "Closing".
      ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), default(IntPtr), Event);
    }
    [DispId(10)]
    public void Remove_Closing(EventHandler Event)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), Event);
    }
    [DispId(11)]
    public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
    {

      ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
    }
    [DispId(12)]
    public void Remove_Closing(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), FunctionPointer);
    }
    [DispId(13)]
    public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
    }
    [DispId(14)]
    public void Remove_Closing(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", ClrUtils.UnwrapObject(_instance), ADelegate);
    }
    [DispId(15)]
    public void Add_Faulted(EventHandler Event)
    {
      // The Faulted overloads repeat the Closed pattern with the event name "Faulted".
      ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), default(IntPtr), Event);
    }
    [DispId(16)]
    public void Remove_Faulted(EventHandler Event)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), Event);
    }
    [DispId(17)]
    public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
    {

      ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
    }
    [DispId(18)]
    public void Remove_Faulted(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), FunctionPointer);
    }
    [DispId(19)]
    public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
    }
    [DispId(20)]
    public void Remove_Faulted(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", ClrUtils.UnwrapObject(_instance), ADelegate);
    }
    [DispId(21)]
    public void Add_Opened(EventHandler Event)
    {
      // The Opened overloads repeat the Closed pattern with the event name "Opened".
      ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), default(IntPtr), Event);
    }
    [DispId(22)]
    public void Remove_Opened(EventHandler Event)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), Event);
    }
    [DispId(23)]
    public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
    {

      ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
    }
    [DispId(24)]
    public void Remove_Opened(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), FunctionPointer);
    }
    [DispId(25)]
    public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
    }
    [DispId(26)]
    public void Remove_Opened(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", ClrUtils.UnwrapObject(_instance), ADelegate);
    }
    [DispId(27)]
    public void Add_Opening(EventHandler Event)
    {
      // The Opening overloads repeat the Closed pattern with the event name "Opening".
      ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), default(IntPtr), Event);
    }
    [DispId(28)]
    public void Remove_Opening(EventHandler Event)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), Event);
    }
    [DispId(29)]
    public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
    {

      ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
    }
    [DispId(30)]
    public void Remove_Opening(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), FunctionPointer);
    }
    [DispId(31)]
    public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
    }
    [DispId(32)]
    public void Remove_Opening(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", ClrUtils.UnwrapObject(_instance), ADelegate);
    }
    [DispId(33)]
    public object AcceptChannel()
    {
      // With no type array the target is resolved by the name AcceptChannel alone, while the
      // TimeSpan overload below passes a one-element type array so that the timeout version is
      // chosen.
      return _instance.InvokeMethod<object>("AcceptChannel");
    }
    [DispId(34)]
    public ClrObject AcceptChannel_()
    {
      return _instance.InvokeMethod<ClrObject>("AcceptChannel");
    }
    [DispId(35)]
    public object AcceptChannel(TimeSpan timeout)
    {
      return _instance.InvokeMethod<object>("AcceptChannel"
        , ClrUtils.CreateTypeArray(typeof(System.TimeSpan))
        , new object[] { timeout });
    }
    [DispId(36)]
    public ClrObject AcceptChannel_(TimeSpan timeout)
    {
      return _instance.InvokeMethod<ClrObject>("AcceptChannel"
        , ClrUtils.CreateTypeArray(typeof(System.TimeSpan))
        , new object[] { timeout });
    }
    /// <summary>
    /// The caller's callback is not passed through directly. A new AsyncCallback wraps the incoming
    /// IAsyncResult with ClrUtils.Wrap&lt;IAsyncResult&gt; and then invokes the caller's callback.
    /// If callback is null, a non-null AsyncCallback is still passed, and its body does nothing
    /// because of the ?. check.
    /// </summary>
    [DispId(37)]
    public IAsyncResult BeginAcceptChannel(AsyncCallback callback, object state)
    {
      return _instance.InvokeMethod<IAsyncResult>("BeginAcceptChannel"
        , ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object))
        , new object[] { new AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }
    /// <summary>
    /// The state slot is declared as typeof(object) in the type array, so this ClrObject overload
    /// resolves to the same BeginAcceptChannel(AsyncCallback, object) target as the object version.
    /// </summary>
    [DispId(38)]
    public IAsyncResult BeginAcceptChannel(AsyncCallback callback, ClrObject state)
    {
      return _instance.InvokeMethod<IAsyncResult>("BeginAcceptChannel"
        , ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object))
        , new object[] { new AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }
    /// <summary>
    /// The TimeSpan comes first in both the type array and the argument array; the two arrays must
    /// stay in the same order for the overload to match.
    /// </summary>
    [DispId(39)]
    public IAsyncResult BeginAcceptChannel(TimeSpan timeout, AsyncCallback callback, object state)
    {
      return _instance.InvokeMethod<IAsyncResult>("BeginAcceptChannel"
        , ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object))
        , new object[] { timeout, new AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }
    [DispId(40)]
    public IAsyncResult BeginAcceptChannel(TimeSpan timeout, AsyncCallback callback, ClrObject state)
    {
      return _instance.InvokeMethod<IAsyncResult>("BeginAcceptChannel"
        , ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object))
        , new object[] { timeout, new AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }
    /// <summary>
    /// The result is passed on unchanged, with no wrapping or unwrapping on this side.
    /// </summary>
    [DispId(41)]
    public object EndAcceptChannel(IAsyncResult result)
    {
      return _instance.InvokeMethod<object>("EndAcceptChannel"
        , ClrUtils.CreateTypeArray(typeof(System.IAsyncResult))
        , new object[] { result });
    }
    [DispId(42)]
    public ClrObject EndAcceptChannel_(IAsyncResult result)
    {
      return _instance.InvokeMethod<ClrObject>("EndAcceptChannel"
        , ClrUtils.CreateTypeArray(typeof(System.IAsyncResult))
        , new object[] { result });
    }
    [DispId(43)]
    public object GetProperty()
    {
      // No parameter type array is supplied, so the target is matched by the name GetProperty
      // alone; GetProperty_ returns the same call typed as ClrObject.
      return _instance.InvokeMethod<object>("GetProperty");
    }
    [DispId(44)]
    public ClrObject GetProperty_()
    {
      return _instance.InvokeMethod<ClrObject>("GetProperty");
    }
    [DispId(45)]
    public bool WaitForChannel(TimeSpan timeout)
    {
      // Returns the wrapped listener's bool directly; the BeginWaitForChannel/EndWaitForChannel
      // pair below wraps callbacks the same way BeginAcceptChannel does.
      return _instance.InvokeMethod<bool>("WaitForChannel"
        , ClrUtils.CreateTypeArray(typeof(System.TimeSpan))
        , new object[] { timeout });
    }
    [DispId(46)]
    public IAsyncResult BeginWaitForChannel(TimeSpan timeout, AsyncCallback callback, object state)
    {
      return _instance.InvokeMethod<IAsyncResult>("BeginWaitForChannel"
        , ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object))
        , new object[] { timeout, new AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }
    [DispId(47)]
    public IAsyncResult BeginWaitForChannel(TimeSpan timeout, AsyncCallback callback, ClrObject state)
    {
      return _instance.InvokeMethod<IAsyncResult>("BeginWaitForChannel"
        , ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object))
        , new object[] { timeout, new AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }
    [DispId(48)]
    public bool EndWaitForChannel(IAsyncResult result)
    {
      return _instance.InvokeMethod<bool>("EndWaitForChannel"
        , ClrUtils.CreateTypeArray(typeof(System.IAsyncResult))
        , new object[] { result });
    }
    [DispId(49)]
    public void Abort()
    {
      // Abort, Close and Open forward with no return value, and their TimeSpan overloads are
      // chosen by a one-element type array.
      _instance.InvokeMethod("Abort");
    }
    [DispId(50)]
    public IAsyncResult BeginClose(AsyncCallback callback, object state)
    {
      // BeginClose and BeginOpen build the same wrapping AsyncCallback as BeginAcceptChannel; the
      // ClrObject state overloads again declare typeof(object) so that they reach the object
      // overload.
      return _instance.InvokeMethod<IAsyncResult>("BeginClose"
        , ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object))
        , new object[] { new AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }
    [DispId(51)]
    public IAsyncResult BeginClose(AsyncCallback callback, ClrObject state)
    {
      return _instance.InvokeMethod<IAsyncResult>("BeginClose"
        , ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object))
        , new object[] { new AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }
    [DispId(52)]
    public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
    {
      return _instance.InvokeMethod<IAsyncResult>("BeginClose"
        , ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object))
        , new object[] { timeout, new AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }
    [DispId(53)]
    public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, ClrObject state)
    {
      return _instance.InvokeMethod<IAsyncResult>("BeginClose"
        , ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object))
        , new object[] { timeout, new AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }
    [DispId(54)]
    public IAsyncResult BeginOpen(AsyncCallback callback, object state)
    {
      return _instance.InvokeMethod<IAsyncResult>("BeginOpen"
        , ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object))
        , new object[] { new AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }
    [DispId(55)]
    public IAsyncResult BeginOpen(AsyncCallback callback, ClrObject state)
    {
      return _instance.InvokeMethod<IAsyncResult>("BeginOpen"
        , ClrUtils.CreateTypeArray(typeof(System.AsyncCallback), typeof(object))
        , new object[] { new AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }
    [DispId(56)]
    public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
    {
      return _instance.InvokeMethod<IAsyncResult>("BeginOpen"
        , ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object))
        , new object[] { timeout, new AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }
    [DispId(57)]
    public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, ClrObject state)
    {
      return _instance.InvokeMethod<IAsyncResult>("BeginOpen"
        , ClrUtils.CreateTypeArray(typeof(System.TimeSpan), typeof(System.AsyncCallback), typeof(object))
        , new object[] { timeout, new AsyncCallback(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state });
    }
    [DispId(58)]
    public void Close()
    {
      _instance.InvokeMethod("Close");
    }
    [DispId(59)]
    public void Close(TimeSpan timeout)
    {
      _instance.InvokeMethod("Close"
        , ClrUtils.CreateTypeArray(typeof(System.TimeSpan))
        , new object[] { timeout });
    }
    [DispId(60)]
    public void EndClose(IAsyncResult result)
    {
      // EndClose and EndOpen forward the given IAsyncResult unchanged and return nothing.
      _instance.InvokeMethod("EndClose"
        , ClrUtils.CreateTypeArray(typeof(System.IAsyncResult))
        , new object[] { result });
    }
    [DispId(61)]
    public void EndOpen(IAsyncResult result)
    {
      _instance.InvokeMethod("EndOpen"
        , ClrUtils.CreateTypeArray(typeof(System.IAsyncResult))
        , new object[] { result });
    }
    [DispId(62)]
    public void Open()
    {
      _instance.InvokeMethod("Open");
    }
    [DispId(63)]
    public void Open(TimeSpan timeout)
    {
      _instance.InvokeMethod("Open"
        , ClrUtils.CreateTypeArray(typeof(System.TimeSpan))
        , new object[] { timeout });
    }
    [DispId(64)]
    public override string ToString()
    {
      // ToString, Equals and GetHashCode are answered by the wrapped listener, so two wrappers
      // around one listener compare equal and hash alike whenever the listener's own Equals and
      // GetHashCode say so.
      return _instance.InvokeMethod<string>("ToString");
    }
    [DispId(65)]
    public override bool Equals(object obj)
    {
      return _instance.InvokeMethod<bool>("Equals"
        , ClrUtils.CreateTypeArray(typeof(object))
        , new object[] { obj });
    }
    [DispId(66)]
    public bool Equals(ClrObject obj)
    {
      // The ClrObject argument is placed in a slot declared typeof(object), so the listener's
      // Equals(object) receives it as given.
      return _instance.InvokeMethod<bool>("Equals"
        , ClrUtils.CreateTypeArray(typeof(object))
        , new object[] { obj });
    }
    [DispId(67)]
    public override int GetHashCode()
    {
      return _instance.InvokeMethod<int>("GetHashCode");
    }
    [DispId(68)]
    public new Type GetType()
    {
      // Hides object.GetType with new and returns whatever _instance.GetType() gives; a call made
      // through an object reference still returns this wrapper's own type.
      return _instance.GetType();
    }
    [DispId(69)]
    public ChannelListenerBase AsChannelListenerBase()
    {
      // Unlike the other As methods, this one wraps _instance itself rather than the result of
      // Unwrap().
      return ClrUtils.Wrap<ChannelListenerBase>(_instance);
    }
    [DispId(70)]
    public ICommunicationObject AsICommunicationObject()
    {
      // These views wrap the unwrapped object as the named interface, with no type check at this
      // point.
      return ClrUtils.Wrap<ICommunicationObject>(Unwrap());
    }
    [DispId(71)]
    public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
    {
      return ClrUtils.Wrap<IDefaultCommunicationTimeouts>(Unwrap());
    }
    [DispId(72)]
    public IChannelListener AsIChannelListener()
    {
      return ClrUtils.Wrap<IChannelListener>(Unwrap());
    }
    [DispId(73)]
    public GenericIChannelListener AsGenericIChannelListener()
    {
      return ClrUtils.Wrap<GenericIChannelListener>(Unwrap());
    }
    [DispId(74)]
    public Type GetWrappedType()
    {
      // Calls object.GetType through base, so it returns the runtime type of this wrapper class,
      // not that of the wrapped listener.
      return (Type)base.GetType();
    }
    [DispId(75)]
    public object Unwrap()
    {
      // Unwrap, AsPointer and AsClrObject delegate straight to _instance.
      return _instance.Unwrap();
    }
    [DispId(76)]
    public IntPtr AsPointer()
    {
      return _instance.AsPointer();
    }
    [DispId(77)]
    public ClrObject AsClrObject()
    {
      return _instance.AsClrObject();
    }
  }
}
