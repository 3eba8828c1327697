/*
 * Wraps a WCF ChannelDispatcherBase for late-bound callers, with each DispId member forwarding to
 * _ChannelDispatcherBase. Lifecycle calls and their Begin/End forms pass straight through, and
 * async results and callbacks are wrapped on the way out and unwrapped on the way in. Each of the
 * five events Closed, Closing, Faulted, Opened and Opening has three ways to subscribe: a managed
 * EventHandler, DelphiObject plus function pointer, or DelphiObject plus Delegate. The
 * subscription bookkeeping goes to the shared ClrEventCallbacks.Instance, passing the event name
 * and this dispatcher. Each Remove must therefore use the same event name and handle as its Add.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;
using System.Threading.Tasks;
using System.ServiceModel;
using System.Runtime.Remoting.Messaging;
using System.Windows.Threading;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Web;
namespace VallaRel.ServiceModel.Dispatcher
{
     public class ChannelDispatcherBase : IClrObject
     {
          /// <summary>
          /// Only the constructor assigns this field. Every member reads or calls this one
          /// dispatcher.
          /// </summary>
          private System.ServiceModel.Dispatcher.ChannelDispatcherBase _ChannelDispatcherBase;
          public ChannelDispatcherBase(System.ServiceModel.Dispatcher.ChannelDispatcherBase channelDispatcherBase)
          {
               _ChannelDispatcherBase = channelDispatcherBase;
          }

          /// <summary>
          /// Takes the dispatcher out of a CommunicationObject wrapper with UnWrap and then chains
          /// to the main constructor, the reverse of AsCommunicationObject.
          /// </summary>
          public ChannelDispatcherBase(VallaRel.ServiceModel.Channels.CommunicationObject communicationobject) : this(communicationobject.UnWrap<System.ServiceModel.Dispatcher.ChannelDispatcherBase>()) { }

          public static implicit operator ChannelDispatcherBase(System.ServiceModel.Dispatcher.ChannelDispatcherBase channelDispatcherBase)
          {

               // Null maps to null in both directions, so optional values can be converted without
               // a separate check.
               return channelDispatcherBase != null ? new ChannelDispatcherBase(channelDispatcherBase) : null;
          }

          public static implicit operator System.ServiceModel.Dispatcher.ChannelDispatcherBase(ChannelDispatcherBase channelDispatcherBase)
          {

               return channelDispatcherBase != null ? channelDispatcherBase._ChannelDispatcherBase : null;
          }

          public static implicit operator ChannelDispatcherBase(ClrObject rObject)
          {

               // Casts whatever the ClrObject unwraps to. An object that is not a
               // ChannelDispatcherBase throws InvalidCastException here.
               return rObject != null ? new ChannelDispatcherBase((System.ServiceModel.Dispatcher.ChannelDispatcherBase)rObject.Unwrap()) : null;
          }

          public static implicit operator ClrObject(ChannelDispatcherBase channelDispatcherBase)
          {

               return channelDispatcherBase != null ? channelDispatcherBase._ChannelDispatcherBase.AsClrObject() : null;
          }

          /// <summary>
          /// Late-bound callers dispatch on these DispId numbers, so keep the existing numbers when
          /// adding members.
          /// </summary>
          [DispId(0)]
          public VallaRel.ServiceModel.ServiceHostBase Host
          {
               get
               {
                    // The declared type is the VallaRel ServiceHostBase, so the
                    // System.ServiceModel host returned here goes through an implicit conversion.
                    return _ChannelDispatcherBase.Host;
               }
          }

          [DispId(1)]
          public VallaRel.ServiceModel.Channels.IChannelListener Listener
          {
               get
               {
                    // Unlike Host, the listener is converted explicitly with Wrap into the
                    // VallaRel IChannelListener wrapper defined alongside this class.
                    return _ChannelDispatcherBase.Listener.Wrap<VallaRel.ServiceModel.Channels.IChannelListener>();
               }
          }

          [DispId(2)]
          public System.ServiceModel.CommunicationState State
          {
               get
               {
                    // The WCF CommunicationState enum value is returned as is, and no wrapper is
                    // involved.
                    return _ChannelDispatcherBase.State;
               }
          }

          [DispId(3)]
          public void Add_Closed(EventHandler Event)
          {
               // A null handler is ignored, so nothing is recorded and no adapter lambda is
               // attached.
               if (Event != null)
               {
                    // KeepHandler records the handler under "Closed" and this dispatcher, then
                    // returns the delegate to attach. That returned delegate, not Event itself, is
                    // what has to be detached later.
                    _ChannelDispatcherBase.Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", _ChannelDispatcherBase, Event, (sender, e) => Event(sender, e));
               }
          }

          /// <summary>
          /// ClrEventCallbacks hands back the delegate that Add_Closed subscribed for this handler,
          /// so this detaches it.
          /// </summary>
          [DispId(4)]
          public void Remove_Closed(EventHandler Event)
          {
               if (Event != null)
               {
                    _ChannelDispatcherBase.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", _ChannelDispatcherBase, Event, (sender, e) => Event(sender, e));
               }
          }

          [DispId(5)]
          public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // DelphiObject and FunctionPointer are handed to ClrEventCallbacks under the name
               // "Closed". This class keeps no record of the registration itself.
               ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ChannelDispatcherBase, DelphiObject, FunctionPointer);
          }

          [DispId(6)]
          public void Remove_Closed(IntPtr FunctionPointer)
          {
               // Undoing a pointer registration needs only the function pointer plus the event
               // name and dispatcher. DelphiObject is not passed here.
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ChannelDispatcherBase, FunctionPointer);
          }

          [DispId(7)]
          public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
          {
               // Same as the pointer overload but takes a Delegate. It is undone by the
               // Remove_Closed overload that takes the same Delegate.
               ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ChannelDispatcherBase, DelphiObject, ADelegate);
          }

          [DispId(8)]
          public void Remove_Closed(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ChannelDispatcherBase, ADelegate);
          }

          [DispId(9)]
          public void Add_Closing(EventHandler Event)
          {
               if (Event != null)
               {
                    // Add and Remove both pass "Closing" and this dispatcher to ClrEventCallbacks.
                    // Keep the two strings identical when editing either one.
                    _ChannelDispatcherBase.Closing += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", _ChannelDispatcherBase, Event, (sender, e) => Event(sender, e));
               }
          }

          [DispId(10)]
          public void Remove_Closing(EventHandler Event)
          {
               if (Event != null)
               {
                    // The lambda built here is a new closure, so using it directly with -= would
                    // match nothing. The delegate actually detached is the one TakeHandler
                    // returns.
                    _ChannelDispatcherBase.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", _ChannelDispatcherBase, Event, (sender, e) => Event(sender, e));
               }
          }

          [DispId(11)]
          public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // Registers a pointer callback for Closing. It is undone by Remove_Closing(IntPtr)
               // with the same FunctionPointer.
               ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ChannelDispatcherBase, DelphiObject, FunctionPointer);
          }

          [DispId(12)]
          public void Remove_Closing(IntPtr FunctionPointer)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ChannelDispatcherBase, FunctionPointer);
          }

          [DispId(13)]
          public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _ChannelDispatcherBase, DelphiObject, ADelegate);
          }

          [DispId(14)]
          public void Remove_Closing(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _ChannelDispatcherBase, ADelegate);
          }

          [DispId(15)]
          public void Add_Faulted(EventHandler Event)
          {
               if (Event != null)
               {
                    // Faulted uses the same Keep/Take pattern as Closed. Only the event name
                    // string and the WCF event differ.
                    _ChannelDispatcherBase.Faulted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", _ChannelDispatcherBase, Event, (sender, e) => Event(sender, e));
               }
          }

          [DispId(16)]
          public void Remove_Faulted(EventHandler Event)
          {
               if (Event != null)
               {
                    // Detaches the delegate that TakeHandler looks up for this handler under
                    // "Faulted", not the fresh lambda passed in.
                    _ChannelDispatcherBase.Faulted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", _ChannelDispatcherBase, Event, (sender, e) => Event(sender, e));
               }
          }

          [DispId(17)]
          public void Add_Faulted(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // Pointer registration for Faulted. As with the other events, the string "Faulted"
               // must match the one in Remove_Faulted(IntPtr).
               ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _ChannelDispatcherBase, DelphiObject, FunctionPointer);
          }

          [DispId(18)]
          public void Remove_Faulted(IntPtr FunctionPointer)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _ChannelDispatcherBase, FunctionPointer);
          }

          [DispId(19)]
          public void Add_Faulted(IntPtr DelphiObject, Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _ChannelDispatcherBase, DelphiObject, ADelegate);
          }

          [DispId(20)]
          public void Remove_Faulted(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _ChannelDispatcherBase, ADelegate);
          }

          [DispId(21)]
          public void Add_Opened(EventHandler Event)
          {
               if (Event != null)
               {
                    // Opened follows the same pattern. A null Event again leaves the dispatcher
                    // untouched.
                    _ChannelDispatcherBase.Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", _ChannelDispatcherBase, Event, (sender, e) => Event(sender, e));
               }
          }

          [DispId(22)]
          public void Remove_Opened(EventHandler Event)
          {
               if (Event != null)
               {
                    _ChannelDispatcherBase.Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", _ChannelDispatcherBase, Event, (sender, e) => Event(sender, e));
               }
          }

          [DispId(23)]
          public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // Pointer registration for Opened, undone by Remove_Opened(IntPtr).
               ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ChannelDispatcherBase, DelphiObject, FunctionPointer);
          }

          [DispId(24)]
          public void Remove_Opened(IntPtr FunctionPointer)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ChannelDispatcherBase, FunctionPointer);
          }

          [DispId(25)]
          public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ChannelDispatcherBase, DelphiObject, ADelegate);
          }

          [DispId(26)]
          public void Remove_Opened(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ChannelDispatcherBase, ADelegate);
          }

          [DispId(27)]
          public void Add_Opening(EventHandler Event)
          {
               if (Event != null)
               {
                    // Opening follows the same pattern.
                    _ChannelDispatcherBase.Opening += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", _ChannelDispatcherBase, Event, (sender, e) => Event(sender, e));
               }
          }

          [DispId(28)]
          public void Remove_Opening(EventHandler Event)
          {
               if (Event != null)
               {
                    _ChannelDispatcherBase.Opening -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", _ChannelDispatcherBase, Event, (sender, e) => Event(sender, e));
               }
          }

          [DispId(29)]
          public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // Pointer registration for Opening, undone by Remove_Opening(IntPtr).
               ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ChannelDispatcherBase, DelphiObject, FunctionPointer);
          }

          [DispId(30)]
          public void Remove_Opening(IntPtr FunctionPointer)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ChannelDispatcherBase, FunctionPointer);
          }

          [DispId(31)]
          public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ChannelDispatcherBase, DelphiObject, ADelegate);
          }

          [DispId(32)]
          public void Remove_Opening(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ChannelDispatcherBase, ADelegate);
          }

          [DispId(33)]
          public void CloseInput()
          {
               // CloseInput, Abort, Close and Open forward directly. Any exception the dispatcher
               // throws passes to the caller unchanged.
               _ChannelDispatcherBase.CloseInput();
          }

          [DispId(34)]
          public void Abort()
          {
               _ChannelDispatcherBase.Abort();
          }

          [DispId(35)]
          public IAsyncResult BeginClose(AsyncCallback callback, object state)
          {
               // The caller gets the wrapped async result both as the return value and inside its
               // callback. That wrapped object must be passed to EndClose, which unwraps it before
               // calling the dispatcher. A null callback is skipped by ?.Invoke.
               return _ChannelDispatcherBase.BeginClose(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
          }

          [DispId(36)]
          public IAsyncResult BeginClose(AsyncCallback callback, VallaRel.ClrObject state)
          {
               // Differs from the previous overload only in the declared type of state. Both pass
               // state through UnwrapObject before it reaches the dispatcher.
               return _ChannelDispatcherBase.BeginClose(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
          }

          [DispId(37)]
          public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
          {
               // The TimeSpan goes to the dispatcher as is. The overloads without it leave the
               // dispatcher to use its default close timeout.
               return _ChannelDispatcherBase.BeginClose(timeout, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
          }

          [DispId(38)]
          public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, VallaRel.ClrObject state)
          {
               return _ChannelDispatcherBase.BeginClose(timeout, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
          }

          [DispId(39)]
          public IAsyncResult BeginOpen(AsyncCallback callback, object state)
          {
               // Open mirrors Close: the wrapped result returned here must go back through
               // EndOpen.
               return _ChannelDispatcherBase.BeginOpen(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
          }

          [DispId(40)]
          public IAsyncResult BeginOpen(AsyncCallback callback, VallaRel.ClrObject state)
          {
               return _ChannelDispatcherBase.BeginOpen(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
          }

          [DispId(41)]
          public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
          {
               // The timeout form of BeginOpen, with the same callback and state handling as the
               // close overloads.
               return _ChannelDispatcherBase.BeginOpen(timeout, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
          }

          [DispId(42)]
          public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, VallaRel.ClrObject state)
          {
               return _ChannelDispatcherBase.BeginOpen(timeout, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
          }

          [DispId(43)]
          public void Close()
          {
               _ChannelDispatcherBase.Close();
          }

          [DispId(44)]
          public void Close(TimeSpan timeout)
          {
               _ChannelDispatcherBase.Close(timeout);
          }

          [DispId(45)]
          public void EndClose(IAsyncResult result)
          {
               // UnWrap<System.IAsyncResult> recovers the dispatcher's own result from the wrapped
               // object that BeginClose returned.
               _ChannelDispatcherBase.EndClose(result.UnWrap<System.IAsyncResult>());
          }

          [DispId(46)]
          public void EndOpen(IAsyncResult result)
          {
               // Expects the wrapped result from BeginOpen and unwraps it the same way as
               // EndClose.
               _ChannelDispatcherBase.EndOpen(result.UnWrap<System.IAsyncResult>());
          }

          [DispId(47)]
          public void Open()
          {
               _ChannelDispatcherBase.Open();
          }

          [DispId(48)]
          public void Open(TimeSpan timeout)
          {
               _ChannelDispatcherBase.Open(timeout);
          }

          [DispId(49)]
          public override string ToString()
          {
               return _ChannelDispatcherBase.ToString();
          }

          [DispId(50)]
          public override bool Equals(object obj)
          {
               // Compares the wrapped dispatcher with whatever UnwrapObject returns for the
               // argument.
               return _ChannelDispatcherBase.Equals(obj.UnwrapObject());
          }

          [DispId(51)]
          public bool Equals(VallaRel.ClrObject obj)
          {
               // Overload for ClrObject arguments, using the same UnwrapObject step.
               return _ChannelDispatcherBase.Equals(obj.UnwrapObject());
          }

          [DispId(52)]
          public override int GetHashCode()
          {
               // The hash comes from the same inner object that Equals compares against, keeping
               // the two consistent.
               return _ChannelDispatcherBase.GetHashCode();
          }

          [DispId(53)]
          public VallaRel.ServiceModel.Channels.CommunicationObject AsCommunicationObject()
          {
               // Another wrapper over the same dispatcher, typed as CommunicationObject. The
               // second constructor accepts such a wrapper back.
               return _ChannelDispatcherBase.Wrap<VallaRel.ServiceModel.Channels.CommunicationObject>();
          }

          [DispId(54)]
          public VallaRel.ServiceModel.ICommunicationObject AsICommunicationObject()
          {
               return _ChannelDispatcherBase.Wrap<VallaRel.ServiceModel.ICommunicationObject>();
          }

          [DispId(55)]
          public new Type GetType()
          {
               // Hides object.GetType and reports the wrapped dispatcher's type. GetWrappedType
               // reports this wrapper class instead.
               return _ChannelDispatcherBase.GetType();
          }

          [DispId(56)]
          public Type GetWrappedType()
          {
               return base.GetType();
          }

          [DispId(57)]
          public object Unwrap()
          {
               // Returns the raw dispatcher, the same object that the implicit conversion to
               // System.ServiceModel.Dispatcher.ChannelDispatcherBase yields.
               return _ChannelDispatcherBase;
          }

          [DispId(58)]
          public IntPtr AsPointer()
          {
               // AsPointer and AsClrObject are extension helpers applied to the raw dispatcher,
               // not to this wrapper.
               return _ChannelDispatcherBase.AsPointer();
          }

          [DispId(59)]
          public VallaRel.ClrObject AsClrObject()
          {
               return _ChannelDispatcherBase.AsClrObject();
          }
     }
}
