/*
 * Wraps a System.ServiceModel ICallContextInitializer and forwards each call to it, converting the
 * VallaRel InstanceContext, channel and Message arguments to their System.ServiceModel types
 * first. Implicit conversions move the wrapper to and from ClrObject, and the DispId attributes
 * give each public method a fixed dispatch number. BeforeInvoke and BeforeInvoke_ return the same
 * correlation state, typed as object or as ClrObject, and the AfterInvoke overloads accept either
 * form back.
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
  public class ICallContextInitializer : IClrObject
  {
    /// <summary>
    /// The wrapped instance that every member forwards to; it is set only by the constructor and
    /// never checked for null, so a null here fails on first use.
    /// </summary>
    private System.ServiceModel.Dispatcher.ICallContextInitializer _ICallContextInitializer;

    public ICallContextInitializer(System.ServiceModel.Dispatcher.ICallContextInitializer iCallContextInitializer)
    {
      _ICallContextInitializer =  iCallContextInitializer;
    }

    /// <summary>
    /// A null ClrObject becomes a null wrapper; otherwise the result of UnwrapObject is cast, so a
    /// ClrObject holding any other type throws InvalidCastException here.
    /// </summary>
    public static implicit operator ICallContextInitializer(ClrObject rObject)
    {
      if (rObject != (ClrObject)null)
        return new ICallContextInitializer((System.ServiceModel.Dispatcher.ICallContextInitializer)rObject.UnwrapObject());
      else
        return null;
    }

    public static implicit operator ClrObject(ICallContextInitializer iCallContextInitializer)
    {
      if (iCallContextInitializer != null)
        return iCallContextInitializer._ICallContextInitializer.AsClrObject();
      else 
        return null;
    }

    internal System.ServiceModel.Dispatcher.ICallContextInitializer AsObject
    {
      get { return _ICallContextInitializer; }
    }

    [DispId(0)]
    public object BeforeInvoke(VallaRel.ServiceModel.InstanceContext instanceContext, IClientChannel channel, VallaRel.ServiceModel.Channels.Message message)
    {
      // The correlation state returned by the inner call is passed back unchanged, typed as
      // object.
      return _ICallContextInitializer.BeforeInvoke((System.ServiceModel.InstanceContext)instanceContext, channel.UnWrap<System.ServiceModel.IClientChannel>(), (System.ServiceModel.Channels.Message)message);
    }

    [DispId(1)]
    public ClrObject BeforeInvoke_(VallaRel.ServiceModel.InstanceContext instanceContext, IClientChannel channel, VallaRel.ServiceModel.Channels.Message message)
    {
      // Same forwarded call as BeforeInvoke, with the result passed through AsClrObject for
      // callers that take a ClrObject.
      return _ICallContextInitializer.BeforeInvoke((System.ServiceModel.InstanceContext)instanceContext, channel.UnWrap<System.ServiceModel.IClientChannel>(), (System.ServiceModel.Channels.Message)message).AsClrObject();
    }

    [DispId(2)]
    public void AfterInvoke(object correlationState)
    {
      // Both AfterInvoke overloads pass the correlation state through UnwrapObject before
      // forwarding, matching the object and ClrObject returns of the two BeforeInvoke methods.
      _ICallContextInitializer.AfterInvoke(correlationState.UnwrapObject());
    }

    [DispId(3)]
    public void AfterInvoke(ClrObject correlationState)
    {
      _ICallContextInitializer.AfterInvoke(correlationState.UnwrapObject());
    }

    #region ClrObject Common Methods
    [DispId(4)]
    public new Type GetType()
    {
      // Hides object.GetType with new and reports the runtime type of the wrapped instance, while
      // GetWrappedType below uses base.GetType and so reports this wrapper class itself.
      return (Type)_ICallContextInitializer.GetType();
    }

    [DispId(5)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }

    [DispId(6)]
    public object Unwrap()
    {
      return _ICallContextInitializer;
    }

    [DispId(7)]
    public IntPtr AsPointer()
    {
      return _ICallContextInitializer.AsPointer();
    }

    [DispId(8)]
    public ClrObject AsClrObject()
    {
      return _ICallContextInitializer.AsClrObject();
    }
    #endregion
  }
}
