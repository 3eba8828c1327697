/*
 * Wraps a System.Runtime.Remoting IChannelReceiver so that its channel data, URL lookup and start
 * and stop listening calls can be driven through the VallaRel ClrObject layer. Incoming arguments
 * pass through ClrUtils.UnwrapObject before they reach the held receiver. Outgoing results pass
 * through ClrUtils.AsClrObject, ClrUtils.Wrap or a cast. Implicit conversions let a ClrObject and
 * this wrapper stand in for each other.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;
using VallaRel.Common;
using System.Security.Policy;

namespace VallaRel.Runtime.Remoting.Channels
{
  public class IChannelReceiver : IClrObject
  {
    private System.Runtime.Remoting.Channels.IChannelReceiver _IChannelReceiver;

    public IChannelReceiver(System.Runtime.Remoting.Channels.IChannelReceiver iChannelReceiver)
    {
      this._IChannelReceiver = iChannelReceiver;
    }

    public static implicit operator IChannelReceiver(ClrObject rObject)
    {
      // A null ClrObject gives a null wrapper, not a wrapper around null. Otherwise the unwrapped
      // value must be an IChannelReceiver, or the cast throws InvalidCastException.
      if (rObject != (ClrObject) null)
        return new IChannelReceiver((System.Runtime.Remoting.Channels.IChannelReceiver) ClrUtils.UnwrapObject(rObject));
      return (IChannelReceiver) null;
    }

    public static implicit operator ClrObject(IChannelReceiver iChannelReceiver)
    {
      if (iChannelReceiver != null)
        return ClrUtils.AsClrObject((object) iChannelReceiver._IChannelReceiver);
      return (ClrObject) null;
    }

    internal System.Runtime.Remoting.Channels.IChannelReceiver AsObject
    {
      get
      {
        return this._IChannelReceiver;
      }
    }

    /// <summary>
    /// DispId values number the members from 0 in declaration order, overloads included. COM
    /// callers using late binding reach members by these numbers, so inserting or reordering
    /// members changes which member such a caller invokes.
    /// </summary>
    [DispId(0)]
    public object ChannelData
    {
      get
      {
        return this._IChannelReceiver.ChannelData;
      }
    }

    /// <summary>
    /// Gives the same value as ChannelData, passed through ClrUtils.AsClrObject. The trailing
    /// underscore is needed because C# cannot declare two properties that differ only in type.
    /// </summary>
    [DispId(1)]
    public ClrObject ChannelData_
    {
      get
      {
        return ClrUtils.AsClrObject(this._IChannelReceiver.ChannelData);
      }
    }

    [DispId(2)]
    public StringArray GetUrlsForUri(string objectURI)
    {
      return (StringArray) this._IChannelReceiver.GetUrlsForUri(objectURI);
    }

    [DispId(3)]
    public void StartListening(object data)
    {
      this._IChannelReceiver.StartListening(ClrUtils.UnwrapObject(data));
    }

    [DispId(4)]
    public void StartListening(ClrObject data)
    {
      this._IChannelReceiver.StartListening(ClrUtils.UnwrapObject(data));
    }

    [DispId(5)]
    public void StopListening(object data)
    {
      this._IChannelReceiver.StopListening(ClrUtils.UnwrapObject(data));
    }

    [DispId(6)]
    public void StopListening(ClrObject data)
    {
      this._IChannelReceiver.StopListening(ClrUtils.UnwrapObject(data));
    }

    [DispId(7)]
    public IChannel AsIChannel()
    {
      return ClrUtils.Wrap<IChannel>(this._IChannelReceiver);
    }

    /// <summary>
    /// Hides object.GetType and reports the held receiver's runtime type. GetWrappedType reports
    /// this wrapper's own type instead.
    /// </summary>
    [DispId(8)]
    public Type GetType()
    {
      return (Type) this._IChannelReceiver.GetType();
    }

    [DispId(9)]
    public Type GetWrappedType()
    {
      return (Type) base.GetType();
    }

    [DispId(10)]
    public object Unwrap()
    {
      return (object) this._IChannelReceiver;
    }

    [DispId(11)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer((object) this._IChannelReceiver);
    }

    [DispId(12)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject((object) this._IChannelReceiver);
    }
  }
}
