/*
 * Wraps a System.ServiceModel IChannelInitializer and forwards Initialize to it after converting
 * the channel argument with UnWrap. Implicit conversions move the wrapper to and from ClrObject,
 * and DispId attributes number the public methods for dispatch.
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
  public class IChannelInitializer : IClrObject
  {
    private System.ServiceModel.Dispatcher.IChannelInitializer _IChannelInitializer;

    public IChannelInitializer(System.ServiceModel.Dispatcher.IChannelInitializer iChannelInitializer)
    {
      _IChannelInitializer =  iChannelInitializer;
    }

    /// <summary>
    /// Null maps to null; any other ClrObject is unwrapped and cast, and an InvalidCastException
    /// follows if it holds a different type.
    /// </summary>
    public static implicit operator IChannelInitializer(ClrObject rObject)
    {
      if (rObject != (ClrObject)null)
        return new IChannelInitializer((System.ServiceModel.Dispatcher.IChannelInitializer)rObject.UnwrapObject());
      else
        return null;
    }

    public static implicit operator ClrObject(IChannelInitializer iChannelInitializer)
    {
      if (iChannelInitializer != null)
        return iChannelInitializer._IChannelInitializer.AsClrObject();
      else 
        return null;
    }

    internal System.ServiceModel.Dispatcher.IChannelInitializer AsObject
    {
      get { return _IChannelInitializer; }
    }

    [DispId(0)]
    public void Initialize(IClientChannel channel)
    {
      // The channel is converted with UnWrap to the System.ServiceModel IClientChannel before
      // forwarding, so a null channel reaches that extension rather than the inner initializer.
      _IChannelInitializer.Initialize(channel.UnWrap<System.ServiceModel.IClientChannel>());
    }

    #region ClrObject Common Methods
    [DispId(1)]
    public new Type GetType()
    {
      // Reports the wrapped instance's runtime type; GetWrappedType reports the wrapper's own
      // class through base.GetType.
      return (Type)_IChannelInitializer.GetType();
    }

    [DispId(2)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }

    [DispId(3)]
    public object Unwrap()
    {
      return _IChannelInitializer;
    }

    [DispId(4)]
    public IntPtr AsPointer()
    {
      return _IChannelInitializer.AsPointer();
    }

    [DispId(5)]
    public ClrObject AsClrObject()
    {
      return _IChannelInitializer.AsClrObject();
    }
    #endregion
  }
}
