/*
 * Wraps a System.Runtime.Remoting.MetadataServices SdlChannelSink, which can either be adopted as
 * it is or built from a channel receiver and the next sink in the chain. Message processing,
 * response streams and the property dictionary are forwarded with VallaRel arguments converted in
 * through ClrUtils and results converted back out. Implicit conversions run to and from both the
 * System SdlChannelSink type and ClrObject. ToString, Equals and GetHashCode also defer to the
 * held sink.
 */
using System;
using System.Runtime.InteropServices;
using ClrIO = VallaRel.IO;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Channels;

namespace VallaRel.Runtime.Remoting.MetadataServices
{
  public class SdlChannelSink : IClrObject
  {
    /// <summary>
    /// Set by either constructor and never reassigned afterwards. Every forwarding member reads it.
    /// </summary>
    private System.Runtime.Remoting.MetadataServices.SdlChannelSink _SdlChannelSink;
    public SdlChannelSink(System.Runtime.Remoting.MetadataServices.SdlChannelSink sdlChannelSink)
    {
      this._SdlChannelSink = sdlChannelSink;
    }

    /// <summary>
    /// Builds the System sink here. The receiver and nextSink are converted with ClrUtils.UnWrap,
    /// and nextSink becomes the successor that NextChannelSink later reports.
    /// </summary>
    public SdlChannelSink(IChannelReceiver receiver, IServerChannelSink nextSink)
    {
      this._SdlChannelSink = new System.Runtime.Remoting.MetadataServices.SdlChannelSink(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelReceiver>(receiver), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(nextSink));
    }

    /// <summary>
    /// Null maps to null in both directions, so a null System sink never becomes a wrapper around
    /// null.
    /// </summary>
    public static implicit operator SdlChannelSink(System.Runtime.Remoting.MetadataServices.SdlChannelSink sdlChannelSink)
    {
      if (sdlChannelSink != null)
        return new SdlChannelSink(sdlChannelSink);
      return (SdlChannelSink) null;
    }

    public static implicit operator System.Runtime.Remoting.MetadataServices.SdlChannelSink(SdlChannelSink sdlChannelSink)
    {
      if (sdlChannelSink != null)
        return sdlChannelSink._SdlChannelSink;
      return (System.Runtime.Remoting.MetadataServices.SdlChannelSink) null;
    }

    /// <summary>
    /// A non-null ClrObject must unwrap to a System SdlChannelSink, or the cast throws
    /// InvalidCastException.
    /// </summary>
    public static implicit operator SdlChannelSink(ClrObject rObject)
    {
      if (rObject != (ClrObject) null)
        return new SdlChannelSink((System.Runtime.Remoting.MetadataServices.SdlChannelSink) ClrUtils.UnwrapObject(rObject));
      return (SdlChannelSink) null;
    }

    public static implicit operator ClrObject(SdlChannelSink sdlChannelSink)
    {
      if (sdlChannelSink != null)
        return ClrUtils.AsClrObject((object) sdlChannelSink._SdlChannelSink);
      return (ClrObject) null;
    }

    [DispId(0)]
    public IServerChannelSink NextChannelSink
    {
      get
      {
        return ClrUtils.Wrap<IServerChannelSink>(this._SdlChannelSink.NextChannelSink);
      }
    }

    /// <summary>
    /// The held sink's property dictionary, wrapped as a VallaRel IDictionary on each access.
    /// </summary>
    [DispId(1)]
    public VallaRel.Collections.IDictionary Properties
    {
      get
      {
        return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._SdlChannelSink.Properties);
      }
    }

    /// <summary>
    /// Follows the same flow as IServerChannelSink.ProcessMessage. The inputs are converted to
    /// System types and the inner call fills System-typed locals. Those locals become the out
    /// parameters only after the call returns, because out arguments must match the inner parameter
    /// types exactly.
    /// </summary>
    [DispId(2)]
    public System.Runtime.Remoting.Channels.ServerProcessing ProcessMessage(IServerChannelSinkStack sinkStack, VallaRel.Runtime.Remoting.Messaging.IMessage requestMsg, ITransportHeaders requestHeaders, ClrIO.Stream requestStream, out VallaRel.Runtime.Remoting.Messaging.IMessage responseMsg, out ITransportHeaders responseHeaders, out ClrIO.Stream responseStream)
    {
      responseMsg = ClrUtils.GetDefault<VallaRel.Runtime.Remoting.Messaging.IMessage>();
      System.Runtime.Remoting.Messaging.IMessage responseMsg1 = ClrUtils.GetDefault<System.Runtime.Remoting.Messaging.IMessage>();
      responseHeaders = ClrUtils.GetDefault<ITransportHeaders>();
      System.Runtime.Remoting.Channels.ITransportHeaders responseHeaders1 = ClrUtils.GetDefault<System.Runtime.Remoting.Channels.ITransportHeaders>();
      responseStream = ClrUtils.GetDefault<ClrIO.Stream>();
      System.IO.Stream responseStream1 = ClrUtils.GetDefault<System.IO.Stream>();
      System.Runtime.Remoting.Channels.ServerProcessing serverProcessing = this._SdlChannelSink.ProcessMessage(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkStack>(sinkStack), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(requestMsg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(requestHeaders), (System.IO.Stream) requestStream, out responseMsg1, out responseHeaders1, out responseStream1);
      responseMsg = ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IMessage>(responseMsg1);
      responseHeaders = ClrUtils.Wrap<ITransportHeaders>(responseHeaders1);
      responseStream = (ClrIO.Stream) responseStream1;
      return serverProcessing;
    }

    /// <summary>
    /// The object and ClrObject overloads make the identical inner call, and both pass state
    /// through ClrUtils.UnwrapObject.
    /// </summary>
    [DispId(3)]
    public void AsyncProcessResponse(IServerResponseChannelSinkStack sinkStack, object state, VallaRel.Runtime.Remoting.Messaging.IMessage msg, ITransportHeaders headers, ClrIO.Stream stream)
    {
      this._SdlChannelSink.AsyncProcessResponse(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack>(sinkStack), ClrUtils.UnwrapObject(state), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers), (System.IO.Stream) stream);
    }

    [DispId(4)]
    public void AsyncProcessResponse(IServerResponseChannelSinkStack sinkStack, ClrObject state, VallaRel.Runtime.Remoting.Messaging.IMessage msg, ITransportHeaders headers, ClrIO.Stream stream)
    {
      this._SdlChannelSink.AsyncProcessResponse(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack>(sinkStack), ClrUtils.UnwrapObject(state), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers), (System.IO.Stream) stream);
    }

    /// <summary>
    /// Returns the response stream the held sink supplies, converted by cast to the VallaRel stream
    /// type.
    /// </summary>
    [DispId(5)]
    public ClrIO.Stream GetResponseStream(IServerResponseChannelSinkStack sinkStack, object state, VallaRel.Runtime.Remoting.Messaging.IMessage msg, ITransportHeaders headers)
    {
      return (ClrIO.Stream) this._SdlChannelSink.GetResponseStream(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack>(sinkStack), ClrUtils.UnwrapObject(state), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers));
    }

    [DispId(6)]
    public ClrIO.Stream GetResponseStream(IServerResponseChannelSinkStack sinkStack, ClrObject state, VallaRel.Runtime.Remoting.Messaging.IMessage msg, ITransportHeaders headers)
    {
      return (ClrIO.Stream) this._SdlChannelSink.GetResponseStream(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack>(sinkStack), ClrUtils.UnwrapObject(state), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers));
    }

    [DispId(7)]
    public override string ToString()
    {
      return this._SdlChannelSink.ToString();
    }

    /// <summary>
    /// Equality is decided by the held sink against the argument after ClrUtils.UnwrapObject.
    /// GetHashCode also comes from the held sink, which keeps hashing in line with this Equals when
    /// wrappers are used as keys.
    /// </summary>
    [DispId(8)]
    public override bool Equals(object obj)
    {
      return this._SdlChannelSink.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// This is an overload, not an override. A caller whose argument is typed ClrObject binds here,
    /// while a call through object reaches the override above. Both make the same inner call.
    /// </summary>
    [DispId(9)]
    public bool Equals(ClrObject obj)
    {
      return this._SdlChannelSink.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(10)]
    public override int GetHashCode()
    {
      return this._SdlChannelSink.GetHashCode();
    }

    /// <summary>
    /// Exposes the same held sink under the IServerChannelSink wrapper type. That lets it be passed
    /// where that wrapper is expected, for example as the nextSink of another SdlChannelSink.
    /// </summary>
    [DispId(11)]
    public IServerChannelSink AsIServerChannelSink()
    {
      return ClrUtils.Wrap<IServerChannelSink>(this._SdlChannelSink);
    }

    [DispId(12)]
    public IChannelSinkBase AsIChannelSinkBase()
    {
      return ClrUtils.Wrap<IChannelSinkBase>(this._SdlChannelSink);
    }

    /// <summary>
    /// Hides object.GetType and reports the held sink's runtime type. GetWrappedType reports this
    /// wrapper's own type instead.
    /// </summary>
    [DispId(13)]
    public Type GetType()
    {
      return (Type) this._SdlChannelSink.GetType();
    }

    [DispId(14)]
    public Type GetWrappedType()
    {
      return (Type) base.GetType();
    }

    [DispId(15)]
    public object Unwrap()
    {
      return (object) this._SdlChannelSink;
    }

    [DispId(16)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer((object) this._SdlChannelSink);
    }

    [DispId(17)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject((object) this._SdlChannelSink);
    }
  }
}
