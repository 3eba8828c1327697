/*
 * Wraps a System.ServiceModel IInputSessionShutdown and forwards ChannelFaulted and DoneReceiving
 * to it, converting the duplex context channel with UnWrap on each call. Implicit conversions move
 * the wrapper to and from ClrObject, and DispId attributes number the methods for dispatch.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ServiceModel;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Dispatcher;
namespace VallaRel.ServiceModel.Dispatcher
{
  public class IInputSessionShutdown : IClrObject
  {
    /// <summary>
    /// The wrapped instance; assigned only in the constructor and used by every member without a
    /// null check.
    /// </summary>
    private System.ServiceModel.Dispatcher.IInputSessionShutdown _IInputSessionShutdown;

    public IInputSessionShutdown(System.ServiceModel.Dispatcher.IInputSessionShutdown iInputSessionShutdown)
    {
      _IInputSessionShutdown =  iInputSessionShutdown;
    }

    /// <summary>
    /// Null becomes null; otherwise the unwrapped object is cast, throwing InvalidCastException if
    /// it is not an IInputSessionShutdown.
    /// </summary>
    public static implicit operator IInputSessionShutdown(ClrObject rObject)
    {
      if (rObject != (ClrObject)null)
        return new IInputSessionShutdown((System.ServiceModel.Dispatcher.IInputSessionShutdown)rObject.UnwrapObject());
      else
        return null;
    }

    public static implicit operator ClrObject(IInputSessionShutdown iInputSessionShutdown)
    {
      if (iInputSessionShutdown != null)
        return iInputSessionShutdown._IInputSessionShutdown.AsClrObject();
      else 
        return null;
    }

    internal System.ServiceModel.Dispatcher.IInputSessionShutdown AsObject
    {
      get { return _IInputSessionShutdown; }
    }

    [DispId(0)]
    public void ChannelFaulted(IDuplexContextChannel channel)
    {
      // Both notifications unwrap the channel to the System.ServiceModel IDuplexContextChannel
      // type before forwarding and add no logic of their own.
      _IInputSessionShutdown.ChannelFaulted(channel.UnWrap<System.ServiceModel.IDuplexContextChannel>());
    }

    [DispId(1)]
    public void DoneReceiving(IDuplexContextChannel channel)
    {
      _IInputSessionShutdown.DoneReceiving(channel.UnWrap<System.ServiceModel.IDuplexContextChannel>());
    }

    #region ClrObject Common Methods
    [DispId(2)]
    public new Type GetType()
    {
      // Reports the wrapped instance's runtime type; GetWrappedType reports the wrapper's own
      // class.
      return (Type)_IInputSessionShutdown.GetType();
    }

    [DispId(3)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }

    [DispId(4)]
    public object Unwrap()
    {
      return _IInputSessionShutdown;
    }

    [DispId(5)]
    public IntPtr AsPointer()
    {
      return _IInputSessionShutdown.AsPointer();
    }

    [DispId(6)]
    public ClrObject AsClrObject()
    {
      return _IInputSessionShutdown.AsClrObject();
    }
    #endregion
  }
}
