/*
 * Wraps a System.Runtime.Remoting IServerChannelSinkStack, the stack that records which server
 * sinks take part in a response and the state each one needs. Sinks arrive as VallaRel
 * IServerChannelSink wrappers and are converted with ClrUtils.UnWrap. State values pass through
 * ClrUtils.UnwrapObject, so the held stack receives System-side values. Pop hands state back as
 * the raw object, and Pop_ hands it back as a ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Channels
{
  public class IServerChannelSinkStack : IClrObject
  {
    private System.Runtime.Remoting.Channels.IServerChannelSinkStack _IServerChannelSinkStack;

    public IServerChannelSinkStack(System.Runtime.Remoting.Channels.IServerChannelSinkStack iServerChannelSinkStack)
    {
      this._IServerChannelSinkStack = iServerChannelSinkStack;
    }

    public static implicit operator IServerChannelSinkStack(ClrObject rObject)
    {
      if (rObject != (ClrObject) null)
        return new IServerChannelSinkStack((System.Runtime.Remoting.Channels.IServerChannelSinkStack) ClrUtils.UnwrapObject(rObject));
      return (IServerChannelSinkStack) null;
    }

    public static implicit operator ClrObject(IServerChannelSinkStack iServerChannelSinkStack)
    {
      if (iServerChannelSinkStack != null)
        return ClrUtils.AsClrObject((object) iServerChannelSinkStack._IServerChannelSinkStack);
      return (ClrObject) null;
    }

    internal System.Runtime.Remoting.Channels.IServerChannelSinkStack AsObject
    {
      get
      {
        return this._IServerChannelSinkStack;
      }
    }

    /// <summary>
    /// The state given here is what Pop later returns for the same sink. Pass the value that sink
    /// expects back when its response arrives. Both overloads make the same inner call.
    /// </summary>
    [DispId(0)]
    public void Push(IServerChannelSink sink, object state)
    {
      this._IServerChannelSinkStack.Push(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(sink), ClrUtils.UnwrapObject(state));
    }

    [DispId(1)]
    public void Push(IServerChannelSink sink, ClrObject state)
    {
      this._IServerChannelSinkStack.Push(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(sink), ClrUtils.UnwrapObject(state));
    }

    /// <summary>
    /// Removes the entries on the held stack down to and including the given sink, and returns that
    /// sink's state as a raw object. Pop_ returns the same state through ClrUtils.AsClrObject. The
    /// underscore is needed because the two methods differ only in return type.
    /// </summary>
    [DispId(2)]
    public object Pop(IServerChannelSink sink)
    {
      return this._IServerChannelSinkStack.Pop(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(sink));
    }

    [DispId(3)]
    public ClrObject Pop_(IServerChannelSink sink)
    {
      return ClrUtils.AsClrObject(this._IServerChannelSinkStack.Pop(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(sink)));
    }

    /// <summary>
    /// Store keeps the sink and its state for later asynchronous processing. StoreAndDispatch keeps
    /// them and then dispatches at once using the stored sinks.
    /// </summary>
    [DispId(4)]
    public void Store(IServerChannelSink sink, object state)
    {
      this._IServerChannelSinkStack.Store(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(sink), ClrUtils.UnwrapObject(state));
    }

    [DispId(5)]
    public void Store(IServerChannelSink sink, ClrObject state)
    {
      this._IServerChannelSinkStack.Store(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(sink), ClrUtils.UnwrapObject(state));
    }

    [DispId(6)]
    public void StoreAndDispatch(IServerChannelSink sink, object state)
    {
      this._IServerChannelSinkStack.StoreAndDispatch(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(sink), ClrUtils.UnwrapObject(state));
    }

    [DispId(7)]
    public void StoreAndDispatch(IServerChannelSink sink, ClrObject state)
    {
      this._IServerChannelSinkStack.StoreAndDispatch(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(sink), ClrUtils.UnwrapObject(state));
    }

    /// <summary>
    /// Forwards an asynchronous completion to the held stack. The IAsyncResult still goes through
    /// ClrUtils.UnWrap, even though it is already a System type.
    /// </summary>
    [DispId(8)]
    public void ServerCallback(IAsyncResult ar)
    {
      this._IServerChannelSinkStack.ServerCallback(ClrUtils.UnWrap<System.IAsyncResult>(ar));
    }

    [DispId(9)]
    public IServerResponseChannelSinkStack AsIServerResponseChannelSinkStack()
    {
      return ClrUtils.Wrap<IServerResponseChannelSinkStack>(this._IServerChannelSinkStack);
    }

    /// <summary>
    /// Reports the held stack's runtime type, hiding object.GetType. GetWrappedType gives this
    /// wrapper's own type.
    /// </summary>
    [DispId(10)]
    public Type GetType()
    {
      return (Type) this._IServerChannelSinkStack.GetType();
    }

    [DispId(11)]
    public Type GetWrappedType()
    {
      return (Type) base.GetType();
    }

    [DispId(12)]
    public object Unwrap()
    {
      return (object) this._IServerChannelSinkStack;
    }

    [DispId(13)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer((object) this._IServerChannelSinkStack);
    }

    [DispId(14)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject((object) this._IServerChannelSinkStack);
    }
  }
}
