/*
 * Exposes five WCF channel and session interfaces to late-bound callers. Each class holds one
 * framework object and forwards calls to it, converting message, address, cookie container and
 * async-result types on the way. Each Begin method wraps the caller's callback in a
 * System.AsyncCallback that wraps the framework IAsyncResult before calling back, and it also
 * wraps the result it returns. The matching End method unwraps that result, so each Begin call
 * must be completed by the End method of the same operation on the same wrapper's object. The As
 * methods hand the held object to ClrUtils.Wrap under one of the interfaces it derives from.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using VallaRel.ServiceModel.Channels;
using VallaRel.Common;
using IAsyncResult = VallaRel.IAsyncResult;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// Holds a receive-side channel. Receive, TryReceive and WaitForMessage each come both as a
    /// blocking call and as a Begin/End pair over the same framework channel.
    /// </summary>
    public class IInputChannel : IClrObject
    {
        private System.ServiceModel.Channels.IInputChannel _IInputChannel;

        /// <summary>
        /// There is no null check; a null channel is stored, and each member then throws
        /// NullReferenceException on first use.
        /// </summary>
        public IInputChannel(System.ServiceModel.Channels.IInputChannel iInputChannel)
        {
            _IInputChannel = iInputChannel;
        }

        /// <summary>
        /// The unwrapped object must implement the framework IInputChannel, or the cast throws
        /// InvalidCastException; a null ClrObject converts to null instead.
        /// </summary>
        public static implicit operator IInputChannel(ClrObject rObject)
        {
            if (rObject != null) 
                return new IInputChannel((System.ServiceModel.Channels.IInputChannel)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(IInputChannel iInputChannel)
        {
            if (iInputChannel != null)
                return ClrUtils.AsClrObject(iInputChannel._IInputChannel);
            return null;
        }

        /// <summary>
        /// Gives other code in this assembly the held channel typed as the framework interface,
        /// whereas Unwrap returns it as object.
        /// </summary>
        internal System.ServiceModel.Channels.IInputChannel AsObject
        {
            get { return _IInputChannel; }
        }
/// <summary>
/// The framework address is converted by the EndpointAddress cast operator on every read; nothing
/// is cached in this wrapper.
/// </summary>
[DispId(0)] public VallaRel.ServiceModel.EndpointAddress LocalAddress{ get { return (VallaRel.ServiceModel.EndpointAddress)_IInputChannel.LocalAddress; }}
[DispId(1)] public VallaRel.ServiceModel.Channels.Message Receive()
{
// Blocks using the channel's own default receive timeout; the next overload takes the limit from
// the caller.
return (VallaRel.ServiceModel.Channels.Message)_IInputChannel.Receive();
}
[DispId(2)] public VallaRel.ServiceModel.Channels.Message Receive(TimeSpan timeout)
{
return (VallaRel.ServiceModel.Channels.Message)_IInputChannel.Receive((System.TimeSpan)timeout);
}
/// <summary>
/// The lambda is passed even when callback is null, and ?.Invoke then skips the call. The state is
/// unwrapped, so the channel carries the framework value, and the wrapped result returned here is
/// what EndReceive expects.
/// </summary>
[DispId(3)] public IAsyncResult BeginReceive(VallaRel.AsyncCallback callback, object state)
{
return ClrUtils.Wrap<IAsyncResult>( _IInputChannel.BeginReceive(new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));  }), ClrUtils.UnwrapObject(state)));
}
/// <summary>
/// Differs from the overload above only in the static type of state, which is unwrapped the same
/// way.
/// </summary>
[DispId(4)] public IAsyncResult BeginReceive(VallaRel.AsyncCallback callback, VallaRel.ClrObject state)
{
return ClrUtils.Wrap<IAsyncResult>( _IInputChannel.BeginReceive(new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));  }), ClrUtils.UnwrapObject(state)));
}
[DispId(5)] public IAsyncResult BeginReceive(TimeSpan timeout, VallaRel.AsyncCallback callback, object state)
{
return ClrUtils.Wrap<IAsyncResult>( _IInputChannel.BeginReceive((System.TimeSpan)timeout, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));  }), ClrUtils.UnwrapObject(state)));
}
[DispId(6)] public IAsyncResult BeginReceive(TimeSpan timeout, VallaRel.AsyncCallback callback, VallaRel.ClrObject state)
{
return ClrUtils.Wrap<IAsyncResult>( _IInputChannel.BeginReceive((System.TimeSpan)timeout, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));  }), ClrUtils.UnwrapObject(state)));
}
[DispId(7)] public VallaRel.ServiceModel.Channels.Message EndReceive(IAsyncResult result)
{
// The result from BeginReceive or from the callback is unwrapped back to its framework form before
// the channel completes the receive and returns its message.
return (VallaRel.ServiceModel.Channels.Message)_IInputChannel.EndReceive(ClrUtils.UnWrap<System.IAsyncResult>(result));
}
[DispId(8)] public bool TryReceive(TimeSpan timeout, out VallaRel.ServiceModel.Channels.Message message)
{
// message gets a default at the start. The channel fills a local of the framework type, which the
// Message cast operator converts afterwards.
message = ClrUtils.GetDefault<VallaRel.ServiceModel.Channels.Message>();
System.ServiceModel.Channels.Message _message = ClrUtils.GetDefault<System.ServiceModel.Channels.Message>();
// The bool comes straight from the channel: false means no message was received within timeout,
// and message then holds the conversion of whatever the channel returned.
bool result = _IInputChannel.TryReceive((System.TimeSpan)timeout, out _message);
message = (VallaRel.ServiceModel.Channels.Message)_message;
return result;
}
[DispId(9)] public IAsyncResult BeginTryReceive(TimeSpan timeout, VallaRel.AsyncCallback callback, object state)
{
return ClrUtils.Wrap<IAsyncResult>( _IInputChannel.BeginTryReceive((System.TimeSpan)timeout, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));  }), ClrUtils.UnwrapObject(state)));
}
[DispId(10)] public IAsyncResult BeginTryReceive(TimeSpan timeout, VallaRel.AsyncCallback callback, VallaRel.ClrObject state)
{
return ClrUtils.Wrap<IAsyncResult>( _IInputChannel.BeginTryReceive((System.TimeSpan)timeout, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));  }), ClrUtils.UnwrapObject(state)));
}
[DispId(11)] public bool EndTryReceive(VallaRel.IAsyncResult result, out VallaRel.ServiceModel.Channels.Message message)
{
// Same out handling as TryReceive, here completing an operation started by BeginTryReceive.
message = ClrUtils.GetDefault<VallaRel.ServiceModel.Channels.Message>();
System.ServiceModel.Channels.Message _message = ClrUtils.GetDefault<System.ServiceModel.Channels.Message>();
bool received = _IInputChannel.EndTryReceive(ClrUtils.UnWrap<System.IAsyncResult>(result), out _message);
message = (VallaRel.ServiceModel.Channels.Message)_message;
return received;
}
[DispId(12)] public bool WaitForMessage(TimeSpan timeout)
{
// Only reports whether a message became available within timeout; a Receive or TryReceive call is
// still needed to take it.
return _IInputChannel.WaitForMessage((System.TimeSpan)timeout);
}
[DispId(13)] public IAsyncResult BeginWaitForMessage(TimeSpan timeout, VallaRel.AsyncCallback callback, object state)
{
return ClrUtils.Wrap<IAsyncResult>( _IInputChannel.BeginWaitForMessage((System.TimeSpan)timeout, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));  }), ClrUtils.UnwrapObject(state)));
}
[DispId(14)] public IAsyncResult BeginWaitForMessage(TimeSpan timeout, VallaRel.AsyncCallback callback, VallaRel.ClrObject state)
{
return ClrUtils.Wrap<IAsyncResult>( _IInputChannel.BeginWaitForMessage((System.TimeSpan)timeout, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));  }), ClrUtils.UnwrapObject(state)));
}
/// <summary>
/// Completes BeginWaitForMessage; the bool has the same meaning as in WaitForMessage.
/// </summary>
[DispId(15)] public bool EndWaitForMessage(IAsyncResult result)
{
return _IInputChannel.EndWaitForMessage(ClrUtils.UnWrap<System.IAsyncResult>(result));
}
/// <summary>
/// The framework IInputChannel derives from IChannel and ICommunicationObject, so the held channel
/// is handed to ClrUtils.Wrap under either interface.
/// </summary>
[DispId(16)] public VallaRel.ServiceModel.Channels.IChannel AsIChannel() { return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IChannel>(_IInputChannel); }
[DispId(17)] public VallaRel.ServiceModel.ICommunicationObject AsICommunicationObject() { return ClrUtils.Wrap<VallaRel.ServiceModel.ICommunicationObject>(_IInputChannel); }
[DispId(18)] public new Type GetType() { return (Type)_IInputChannel.GetType(); }
[DispId(19)] public Type GetWrappedType() { return base.GetType(); }
[DispId(20)] public object Unwrap() { return _IInputChannel; }
[DispId(21)] public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_IInputChannel); }
[DispId(22)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IInputChannel); }
    }
    /// <summary>
    /// Holds a send-side channel, offering a blocking Send and a BeginSend/EndSend pair, with or
    /// without an explicit timeout.
    /// </summary>
    public class IOutputChannel : IClrObject
    {
        private System.ServiceModel.Channels.IOutputChannel _IOutputChannel;

        public IOutputChannel(System.ServiceModel.Channels.IOutputChannel iOutputChannel)
        {
            _IOutputChannel = iOutputChannel;
        }

        public static implicit operator IOutputChannel(ClrObject rObject)
        {
            if (rObject != null) 
                return new IOutputChannel((System.ServiceModel.Channels.IOutputChannel)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(IOutputChannel iOutputChannel)
        {
            if (iOutputChannel != null)
                return ClrUtils.AsClrObject(iOutputChannel._IOutputChannel);
            return null;
        }

        internal System.ServiceModel.Channels.IOutputChannel AsObject
        {
            get { return _IOutputChannel; }
        }
[DispId(0)] public VallaRel.ServiceModel.EndpointAddress RemoteAddress{ get { return (VallaRel.ServiceModel.EndpointAddress)_IOutputChannel.RemoteAddress; }}
/// <summary>
/// Via is the transport address the channel sends to, which can differ from the logical
/// RemoteAddress above.
/// </summary>
[DispId(1)] public Uri Via{ get { return (Uri)_IOutputChannel.Via; }}
[DispId(2)] public void Send(VallaRel.ServiceModel.Channels.Message message)
{
// The wrapper message is converted to the framework Message by its cast operator before the
// channel sends it.
_IOutputChannel.Send((System.ServiceModel.Channels.Message)message);
}
[DispId(3)] public void Send(VallaRel.ServiceModel.Channels.Message message, TimeSpan timeout)
{
_IOutputChannel.Send((System.ServiceModel.Channels.Message)message, (System.TimeSpan)timeout);
}
/// <summary>
/// Uses the same callback and state handling as the receive side; the returned result must be
/// passed to EndSend.
/// </summary>
[DispId(4)] public IAsyncResult BeginSend(VallaRel.ServiceModel.Channels.Message message, VallaRel.AsyncCallback callback, object state)
{
return ClrUtils.Wrap<IAsyncResult>( _IOutputChannel.BeginSend((System.ServiceModel.Channels.Message)message, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));  }), ClrUtils.UnwrapObject(state)));
}
[DispId(5)] public IAsyncResult BeginSend(VallaRel.ServiceModel.Channels.Message message, VallaRel.AsyncCallback callback, VallaRel.ClrObject state)
{
return ClrUtils.Wrap<IAsyncResult>( _IOutputChannel.BeginSend((System.ServiceModel.Channels.Message)message, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));  }), ClrUtils.UnwrapObject(state)));
}
[DispId(6)] public IAsyncResult BeginSend(VallaRel.ServiceModel.Channels.Message message, TimeSpan timeout, VallaRel.AsyncCallback callback, object state)
{
return ClrUtils.Wrap<IAsyncResult>( _IOutputChannel.BeginSend((System.ServiceModel.Channels.Message)message, (System.TimeSpan)timeout, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));  }), ClrUtils.UnwrapObject(state)));
}
[DispId(7)] public IAsyncResult BeginSend(VallaRel.ServiceModel.Channels.Message message, TimeSpan timeout, VallaRel.AsyncCallback callback, VallaRel.ClrObject state)
{
return ClrUtils.Wrap<IAsyncResult>( _IOutputChannel.BeginSend((System.ServiceModel.Channels.Message)message, (System.TimeSpan)timeout, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));  }), ClrUtils.UnwrapObject(state)));
}
[DispId(8)] public void EndSend(VallaRel.IAsyncResult result)
{
// Returns nothing; a failure of the asynchronous send surfaces as an exception from this framework
// call.
_IOutputChannel.EndSend(ClrUtils.UnWrap<System.IAsyncResult>(result));
}
[DispId(9)] public VallaRel.ServiceModel.Channels.IChannel AsIChannel() { return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IChannel>(_IOutputChannel); }
[DispId(10)] public VallaRel.ServiceModel.ICommunicationObject AsICommunicationObject() { return ClrUtils.Wrap<VallaRel.ServiceModel.ICommunicationObject>(_IOutputChannel); }
[DispId(11)] public new Type GetType() { return (Type)_IOutputChannel.GetType(); }
[DispId(12)] public Type GetWrappedType() { return base.GetType(); }
[DispId(13)] public object Unwrap() { return _IOutputChannel; }
[DispId(14)] public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_IOutputChannel); }
[DispId(15)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IOutputChannel); }
    }
    /// <summary>
    /// Holds the session of a two-way channel. Its operations close only the sending direction,
    /// either blocking or through a Begin/End pair.
    /// </summary>
    public class IDuplexSession : IClrObject
    {
        private System.ServiceModel.Channels.IDuplexSession _IDuplexSession;

        public IDuplexSession(System.ServiceModel.Channels.IDuplexSession iDuplexSession)
        {
            _IDuplexSession = iDuplexSession;
        }

        public static implicit operator IDuplexSession(ClrObject rObject)
        {
            if (rObject != null) 
                return new IDuplexSession((System.ServiceModel.Channels.IDuplexSession)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(IDuplexSession iDuplexSession)
        {
            if (iDuplexSession != null)
                return ClrUtils.AsClrObject(iDuplexSession._IDuplexSession);
            return null;
        }

        internal System.ServiceModel.Channels.IDuplexSession AsObject
        {
            get { return _IDuplexSession; }
        }
[DispId(0)] public void CloseOutputSession()
{
// Uses the session's default timeout; the next overload lets the caller bound the wait.
_IDuplexSession.CloseOutputSession();
}
[DispId(1)] public void CloseOutputSession(TimeSpan timeout)
{
_IDuplexSession.CloseOutputSession((System.TimeSpan)timeout);
}
/// <summary>
/// Uses the same wrapped-callback pattern as the channel classes; the returned result must go to
/// EndCloseOutputSession.
/// </summary>
[DispId(2)] public IAsyncResult BeginCloseOutputSession(VallaRel.AsyncCallback callback, object state)
{
return ClrUtils.Wrap<IAsyncResult>( _IDuplexSession.BeginCloseOutputSession(new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));  }), ClrUtils.UnwrapObject(state)));
}
[DispId(3)] public IAsyncResult BeginCloseOutputSession(VallaRel.AsyncCallback callback, VallaRel.ClrObject state)
{
return ClrUtils.Wrap<IAsyncResult>( _IDuplexSession.BeginCloseOutputSession(new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));  }), ClrUtils.UnwrapObject(state)));
}
[DispId(4)] public IAsyncResult BeginCloseOutputSession(TimeSpan timeout, VallaRel.AsyncCallback callback, object state)
{
return ClrUtils.Wrap<IAsyncResult>( _IDuplexSession.BeginCloseOutputSession((System.TimeSpan)timeout, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));  }), ClrUtils.UnwrapObject(state)));
}
[DispId(5)] public IAsyncResult BeginCloseOutputSession(TimeSpan timeout, VallaRel.AsyncCallback callback, VallaRel.ClrObject state)
{
return ClrUtils.Wrap<IAsyncResult>( _IDuplexSession.BeginCloseOutputSession((System.TimeSpan)timeout, new System.AsyncCallback((ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));  }), ClrUtils.UnwrapObject(state)));
}
[DispId(6)] public void EndCloseOutputSession(IAsyncResult result)
{
// The wrapped result is unwrapped back to its framework form before the session finishes closing
// its output.
_IDuplexSession.EndCloseOutputSession(ClrUtils.UnWrap<System.IAsyncResult>(result));
}
/// <summary>
/// The framework IDuplexSession derives from IInputSession, IOutputSession and ISession, so each of
/// these views wraps the same held session.
/// </summary>
[DispId(7)] public VallaRel.ServiceModel.Channels.IInputSession AsIInputSession() { return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IInputSession>(_IDuplexSession); }
[DispId(8)] public VallaRel.ServiceModel.Channels.ISession AsISession() { return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.ISession>(_IDuplexSession); }
[DispId(9)] public VallaRel.ServiceModel.Channels.IOutputSession AsIOutputSession() { return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IOutputSession>(_IDuplexSession); }
[DispId(10)] public new Type GetType() { return (Type)_IDuplexSession.GetType(); }
[DispId(11)] public Type GetWrappedType() { return base.GetType(); }
[DispId(12)] public object Unwrap() { return _IDuplexSession; }
[DispId(13)] public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_IDuplexSession); }
[DispId(14)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IDuplexSession); }
    }
    /// <summary>
    /// Defines no send or receive members of its own. Callers reach receiving through
    /// AsIInputChannel and sending through AsIOutputChannel, and both hand the same held channel to
    /// ClrUtils.Wrap.
    /// </summary>
    public class IDuplexSessionChannel : IClrObject
    {
        private System.ServiceModel.Channels.IDuplexSessionChannel _IDuplexSessionChannel;

        public IDuplexSessionChannel(System.ServiceModel.Channels.IDuplexSessionChannel iDuplexSessionChannel)
        {
            _IDuplexSessionChannel = iDuplexSessionChannel;
        }

        public static implicit operator IDuplexSessionChannel(ClrObject rObject)
        {
            if (rObject != null) 
                return new IDuplexSessionChannel((System.ServiceModel.Channels.IDuplexSessionChannel)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(IDuplexSessionChannel iDuplexSessionChannel)
        {
            if (iDuplexSessionChannel != null)
                return ClrUtils.AsClrObject(iDuplexSessionChannel._IDuplexSessionChannel);
            return null;
        }

        internal System.ServiceModel.Channels.IDuplexSessionChannel AsObject
        {
            get { return _IDuplexSessionChannel; }
        }
/// <summary>
/// The framework IDuplexSessionChannel extends IDuplexChannel, which extends IInputChannel and
/// IOutputChannel, so each typed view below applies to the held object.
/// </summary>
[DispId(0)] public VallaRel.ServiceModel.Channels.IDuplexChannel AsIDuplexChannel() { return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IDuplexChannel>(_IDuplexSessionChannel); }
[DispId(1)] public VallaRel.ServiceModel.Channels.IInputChannel AsIInputChannel() { return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IInputChannel>(_IDuplexSessionChannel); }
[DispId(2)] public VallaRel.ServiceModel.Channels.IChannel AsIChannel() { return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IChannel>(_IDuplexSessionChannel); }
[DispId(3)] public VallaRel.ServiceModel.ICommunicationObject AsICommunicationObject() { return ClrUtils.Wrap<VallaRel.ServiceModel.ICommunicationObject>(_IDuplexSessionChannel); }
[DispId(4)] public VallaRel.ServiceModel.Channels.IOutputChannel AsIOutputChannel() { return ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IOutputChannel>(_IDuplexSessionChannel); }
[DispId(5)] public new Type GetType() { return (Type)_IDuplexSessionChannel.GetType(); }
[DispId(6)] public Type GetWrappedType() { return base.GetType(); }
[DispId(7)] public object Unwrap() { return _IDuplexSessionChannel; }
[DispId(8)] public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_IDuplexSessionChannel); }
[DispId(9)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IDuplexSessionChannel); }
    }
    /// <summary>
    /// Holds the framework object that manages the cookie container used for HTTP channels.
    /// </summary>
    public class IHttpCookieContainerManager : IClrObject
    {
        private System.ServiceModel.Channels.IHttpCookieContainerManager _IHttpCookieContainerManager;

        public IHttpCookieContainerManager(System.ServiceModel.Channels.IHttpCookieContainerManager iHttpCookieContainerManager)
        {
            _IHttpCookieContainerManager = iHttpCookieContainerManager;
        }

        public static implicit operator IHttpCookieContainerManager(ClrObject rObject)
        {
            if (rObject != null) 
                return new IHttpCookieContainerManager((System.ServiceModel.Channels.IHttpCookieContainerManager)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(IHttpCookieContainerManager iHttpCookieContainerManager)
        {
            if (iHttpCookieContainerManager != null)
                return ClrUtils.AsClrObject(iHttpCookieContainerManager._IHttpCookieContainerManager);
            return null;
        }

        internal System.ServiceModel.Channels.IHttpCookieContainerManager AsObject
        {
            get { return _IHttpCookieContainerManager; }
        }
/// <summary>
/// The getter converts through the cookie container wrapper's implicit operator, so null reads as
/// null and any other value as a new wrapper around the manager's own container. The setter hands
/// over the framework container inside the given wrapper, so later changes made through that
/// wrapper reach the manager's cookies.
/// </summary>
[DispId(0)]  public VallaRel.Net.CookieContainer CookieContainer{ get { return (VallaRel.Net.CookieContainer)_IHttpCookieContainerManager.CookieContainer; }set { _IHttpCookieContainerManager.CookieContainer = (System.Net.CookieContainer)value; }}
/// <summary>
/// As in the other classes, GetType reports the held object's type, while GetWrappedType reports
/// this wrapper class's own type.
/// </summary>
[DispId(1)] public new Type GetType() { return (Type)_IHttpCookieContainerManager.GetType(); }
[DispId(2)] public Type GetWrappedType() { return base.GetType(); }
[DispId(3)] public object Unwrap() { return _IHttpCookieContainerManager; }
[DispId(4)] public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_IHttpCookieContainerManager); }
[DispId(5)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IHttpCookieContainerManager); }
    }
}
