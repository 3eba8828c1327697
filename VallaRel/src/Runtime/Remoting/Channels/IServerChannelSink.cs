/*
 * Wraps a System.Runtime.Remoting IServerChannelSink so that a server sink's synchronous and
 * asynchronous message handling can be driven with VallaRel types. Each call converts its VallaRel
 * arguments with ClrUtils.UnWrap, ClrUtils.UnwrapObject or a cast, then invokes the held sink.
 * Results come back through ClrUtils.Wrap or a cast. The ServerProcessing result is a System enum
 * and is returned unchanged. NextChannelSink lets a caller walk the sink chain one wrapped link at
 * a time.
 */
using System;
using System.Runtime.InteropServices;
using ClrIO = VallaRel.IO;
using VallaRel.Globalization;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;
using VallaRel.Runtime.Remoting.Messaging;
using VallaRel.Common;
using System.Security.Policy;
using System.Runtime.Remoting.Activation;

namespace VallaRel.Runtime.Remoting.Channels
{
  public class IServerChannelSink : IClrObject
  {
    private System.Runtime.Remoting.Channels.IServerChannelSink _IServerChannelSink;

    public IServerChannelSink(System.Runtime.Remoting.Channels.IServerChannelSink iServerChannelSink)
    {
      this._IServerChannelSink = iServerChannelSink;
    }

    public static implicit operator IServerChannelSink(ClrObject rObject)
    {
      if (rObject != (ClrObject) null)
        return new IServerChannelSink((System.Runtime.Remoting.Channels.IServerChannelSink) ClrUtils.UnwrapObject(rObject));
      return (IServerChannelSink) null;
    }

    public static implicit operator ClrObject(IServerChannelSink iServerChannelSink)
    {
      if (iServerChannelSink != null)
        return ClrUtils.AsClrObject((object) iServerChannelSink._IServerChannelSink);
      return (ClrObject) null;
    }

    internal System.Runtime.Remoting.Channels.IServerChannelSink AsObject
    {
      get
      {
        return this._IServerChannelSink;
      }
    }

    /// <summary>
    /// The successor is read from the held sink on every access, so any change to the chain made on
    /// the System side shows up here.
    /// </summary>
    [DispId(0)]
    public IServerChannelSink NextChannelSink
    {
      get
      {
        return ClrUtils.Wrap<IServerChannelSink>(this._IServerChannelSink.NextChannelSink);
      }
    }

    /// <summary>
    /// Runs one synchronous pass through the held sink. The request side is converted to System
    /// types, and the three response values land in System-typed locals. Only after the inner call
    /// returns are they converted into the caller's out parameters. For example, if the held sink
    /// returns ServerProcessing.Complete with a message, headers and a stream, the caller gets that
    /// same enum value, a wrapped message, wrapped headers and a stream converted by cast.
    /// </summary>
    [DispId(1)]
    public System.Runtime.Remoting.Channels.ServerProcessing ProcessMessage(IServerChannelSinkStack sinkStack, VallaRel.Runtime.Remoting.Messaging.IMessage requestMsg, ITransportHeaders requestHeaders, ClrIO.Stream requestStream, out VallaRel.Runtime.Remoting.Messaging.IMessage responseMsg, out ITransportHeaders responseHeaders, out ClrIO.Stream responseStream)
    {
      // The caller's out parameters get defaults first. If the inner call throws, the exception
      // propagates before the converted values below are assigned.
      responseMsg = ClrUtils.GetDefault<VallaRel.Runtime.Remoting.Messaging.IMessage>();
      System.Runtime.Remoting.Messaging.IMessage responseMsg1 = ClrUtils.GetDefault<System.Runtime.Remoting.Messaging.IMessage>();
      responseHeaders = ClrUtils.GetDefault<ITransportHeaders>();
      System.Runtime.Remoting.Channels.ITransportHeaders responseHeaders1 = ClrUtils.GetDefault<System.Runtime.Remoting.Channels.ITransportHeaders>();
      responseStream = ClrUtils.GetDefault<ClrIO.Stream>();
      System.IO.Stream responseStream1 = ClrUtils.GetDefault<System.IO.Stream>();
      System.Runtime.Remoting.Channels.ServerProcessing serverProcessing = this._IServerChannelSink.ProcessMessage(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkStack>(sinkStack), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(requestMsg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(requestHeaders), (System.IO.Stream) requestStream, out responseMsg1, out responseHeaders1, out responseStream1);
      // The conversion back has to happen here, after the inner call. C# requires an out
      // argument's type to match the parameter exactly, so the VallaRel-typed out parameters
      // cannot be handed to the System call directly.
      responseMsg = ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IMessage>(responseMsg1);
      responseHeaders = ClrUtils.Wrap<ITransportHeaders>(responseHeaders1);
      responseStream = (ClrIO.Stream) responseStream1;
      return serverProcessing;
    }

    /// <summary>
    /// The held sink calls this on the asynchronous response path. Both overloads make the
    /// identical inner call, passing state through ClrUtils.UnwrapObject. A caller holding a
    /// ClrObject binds to the second overload because ClrObject is the more specific parameter
    /// type.
    /// </summary>
    [DispId(2)]
    public void AsyncProcessResponse(IServerResponseChannelSinkStack sinkStack, object state, VallaRel.Runtime.Remoting.Messaging.IMessage msg, ITransportHeaders headers, ClrIO.Stream stream)
    {
      this._IServerChannelSink.AsyncProcessResponse(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack>(sinkStack), ClrUtils.UnwrapObject(state), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers), (System.IO.Stream) stream);
    }

    [DispId(3)]
    public void AsyncProcessResponse(IServerResponseChannelSinkStack sinkStack, ClrObject state, VallaRel.Runtime.Remoting.Messaging.IMessage msg, ITransportHeaders headers, ClrIO.Stream stream)
    {
      this._IServerChannelSink.AsyncProcessResponse(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack>(sinkStack), ClrUtils.UnwrapObject(state), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers), (System.IO.Stream) stream);
    }

    /// <summary>
    /// Returns the stream the held sink supplies for writing the response, converted by cast to the
    /// VallaRel stream type. The ClrObject-state overload below forwards identically.
    /// </summary>
    [DispId(4)]
    public ClrIO.Stream GetResponseStream(IServerResponseChannelSinkStack sinkStack, object state, VallaRel.Runtime.Remoting.Messaging.IMessage msg, ITransportHeaders headers)
    {
      return (ClrIO.Stream) this._IServerChannelSink.GetResponseStream(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack>(sinkStack), ClrUtils.UnwrapObject(state), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers));
    }

    [DispId(5)]
    public ClrIO.Stream GetResponseStream(IServerResponseChannelSinkStack sinkStack, ClrObject state, VallaRel.Runtime.Remoting.Messaging.IMessage msg, ITransportHeaders headers)
    {
      return (ClrIO.Stream) this._IServerChannelSink.GetResponseStream(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack>(sinkStack), ClrUtils.UnwrapObject(state), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers));
    }

    /// <summary>
    /// Exposes the same held sink under the IChannelSinkBase wrapper type. This works because the
    /// System IServerChannelSink interface extends IChannelSinkBase.
    /// </summary>
    [DispId(6)]
    public IChannelSinkBase AsIChannelSinkBase()
    {
      return ClrUtils.Wrap<IChannelSinkBase>(this._IServerChannelSink);
    }

    /// <summary>
    /// Hides object.GetType and reports the held sink's runtime type. GetWrappedType reports this
    /// wrapper's own type instead.
    /// </summary>
    [DispId(7)]
    public Type GetType()
    {
      return (Type) this._IServerChannelSink.GetType();
    }

    [DispId(8)]
    public Type GetWrappedType()
    {
      return (Type) base.GetType();
    }

    [DispId(9)]
    public object Unwrap()
    {
      return (object) this._IServerChannelSink;
    }

    [DispId(10)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer((object) this._IServerChannelSink);
    }

    [DispId(11)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject((object) this._IServerChannelSink);
    }
  }
}
