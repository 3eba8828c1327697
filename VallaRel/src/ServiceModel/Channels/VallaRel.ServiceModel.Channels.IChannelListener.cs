/*
 * Exposes a WCF channel listener to late-bound callers. Each public member carries a DispId and
 * forwards to the System.ServiceModel.Channels.IChannelListener held in _IChannelListener.
 * Arguments and results cross the boundary through VallaRel's Wrap, UnWrap, UnwrapObject and
 * AsClrObject helpers. An asynchronous result returned by BeginWaitForChannel goes back to
 * EndWaitForChannel in that wrapped form and is unwrapped there. Generic GetProperty calls are
 * made by name through a ClrObject view that is built once and cached.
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
namespace VallaRel.ServiceModel.Channels
{
     public class IChannelListener : IClrObject
     {
          private System.ServiceModel.Channels.IChannelListener _IChannelListener;
          /// <summary>
          /// Filled lazily by the _instance getter. It stays null until the first GetProperty call.
          /// </summary>
          private ClrObject _Instance;
          public IChannelListener(System.ServiceModel.Channels.IChannelListener iChannelListener)
          {
               _IChannelListener = iChannelListener;
          }

          public static implicit operator IChannelListener(ClrObject rObject)
          {

               // A null ClrObject gives null. Otherwise the unwrapped object is cast, which throws
               // InvalidCastException if it is not a channel listener.
               return rObject != null ? new IChannelListener((System.ServiceModel.Channels.IChannelListener)rObject.Unwrap()) : null;
          }

          public static implicit operator ClrObject(IChannelListener iChannelListener)
          {

               return iChannelListener != null ? iChannelListener._IChannelListener.AsClrObject() : null;
          }

          /// <summary>
          /// Builds the ClrObject view on first use and then reuses it, so repeated GetProperty
          /// calls share one instance.
          /// </summary>
          internal ClrObject _instance
          {
               get
               {
                    if (_Instance == null)
                    {
                         _Instance = AsClrObject();
                    }
                    return _Instance;
               }
          }

          internal System.ServiceModel.Channels.IChannelListener AsObject
          {
               get { return _IChannelListener; }
          }

          /// <summary>
          /// Late-bound callers dispatch on these DispId numbers, so keep the existing numbers when
          /// adding or reordering members.
          /// </summary>
          [DispId(0)]
          public Uri Uri
          {
               get
               {
                    return _IChannelListener.Uri;
               }
          }

          [DispId(1)]
          public object GetProperty(Type T)
          {
               // GetProperty is generic and T is only known at run time. The call is therefore
               // made by name through InvokeGenericMethod, with a type array built from T.
               return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[] { T }));
          }

          [DispId(2)]
          public VallaRel.ClrObject GetProperty_(Type T)
          {
               // Same by-name lookup as the DispId 1 overload, but typed to return a ClrObject and
               // passing an extra null TypeArray argument.
               return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[] { T }), (TypeArray)null);
          }

          [DispId(3)]
          public bool WaitForChannel(TimeSpan timeout)
          {
               return _IChannelListener.WaitForChannel(timeout);
          }

          [DispId(4)]
          public IAsyncResult BeginWaitForChannel(TimeSpan timeout, AsyncCallback callback, object state)
          {
               // The inner lambda wraps the raw async result before handing it to the caller's
               // callback. A null callback is skipped by ?.Invoke, so completion is then only seen
               // through the returned result.
               return _IChannelListener.BeginWaitForChannel(timeout, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
          }

          [DispId(5)]
          public IAsyncResult BeginWaitForChannel(TimeSpan timeout, AsyncCallback callback, VallaRel.ClrObject state)
          {
               return _IChannelListener.BeginWaitForChannel(timeout, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
          }

          [DispId(6)]
          public bool EndWaitForChannel(IAsyncResult result)
          {
               // The result must be the wrapped object returned by BeginWaitForChannel.
               // UnWrap<System.IAsyncResult> recovers the listener's own result from it.
               return _IChannelListener.EndWaitForChannel(result.UnWrap<System.IAsyncResult>());
          }

          [DispId(7)]
          public VallaRel.ServiceModel.ICommunicationObject AsICommunicationObject()
          {
               return _IChannelListener.Wrap<VallaRel.ServiceModel.ICommunicationObject>();
          }

          [DispId(8)]
          public new Type GetType()
          {
               return _IChannelListener.GetType();
          }

          [DispId(9)]
          public Type GetWrappedType()
          {
               // base.GetType() gives the runtime type of this wrapper class, whereas GetType
               // above reports the wrapped listener's type.
               return base.GetType();
          }

          [DispId(10)]
          public object Unwrap()
          {
               return _IChannelListener;
          }

          [DispId(11)]
          public IntPtr AsPointer()
          {
               return _IChannelListener.AsPointer();
          }

          [DispId(12)]
          public VallaRel.ClrObject AsClrObject()
          {
               return _IChannelListener.AsClrObject();
          }
     }
}
