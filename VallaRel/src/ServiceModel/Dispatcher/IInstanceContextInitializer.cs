/*
 * Wraps a System.ServiceModel IInstanceContextInitializer and forwards Initialize to it after
 * converting the VallaRel InstanceContext and Message to the System.ServiceModel types. Implicit
 * conversions take the wrapper to and from ClrObject, and AsObject gives internal code the inner
 * instance.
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
  public class IInstanceContextInitializer : IClrObject
  {
    /// <summary>
    /// The initializer that Initialize forwards to; set once by the constructor and never replaced.
    /// </summary>
    private System.ServiceModel.Dispatcher.IInstanceContextInitializer _IInstanceContextInitializer;

    public IInstanceContextInitializer(System.ServiceModel.Dispatcher.IInstanceContextInitializer iInstanceContextInitializer)
    {
      _IInstanceContextInitializer =  iInstanceContextInitializer;
    }

    /// <summary>
    /// A null ClrObject yields a null wrapper; a non-null one is unwrapped and cast, so a
    /// mismatched type throws InvalidCastException here rather than later.
    /// </summary>
    public static implicit operator IInstanceContextInitializer(ClrObject rObject)
    {
      if (rObject != (ClrObject)null)
        return new IInstanceContextInitializer((System.ServiceModel.Dispatcher.IInstanceContextInitializer)rObject.UnwrapObject());
      else
        return null;
    }

    public static implicit operator ClrObject(IInstanceContextInitializer iInstanceContextInitializer)
    {
      if (iInstanceContextInitializer != null)
        return iInstanceContextInitializer._IInstanceContextInitializer.AsClrObject();
      else 
        return null;
    }

    internal System.ServiceModel.Dispatcher.IInstanceContextInitializer AsObject
    {
      get { return _IInstanceContextInitializer; }
    }

    [DispId(0)]
    public void Initialize(VallaRel.ServiceModel.InstanceContext instanceContext, VallaRel.ServiceModel.Channels.Message message)
    {
      // Both arguments go through explicit conversions to the System.ServiceModel types; nothing
      // is returned or copied back.
      _IInstanceContextInitializer.Initialize((System.ServiceModel.InstanceContext)instanceContext, (System.ServiceModel.Channels.Message)message);
    }

    #region ClrObject Common Methods
    [DispId(1)]
    public new Type GetType()
    {
      // Returns the wrapped initializer's runtime type, not this wrapper's, which GetWrappedType
      // gives.
      return (Type)_IInstanceContextInitializer.GetType();
    }

    [DispId(2)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }

    [DispId(3)]
    public object Unwrap()
    {
      return _IInstanceContextInitializer;
    }

    [DispId(4)]
    public IntPtr AsPointer()
    {
      return _IInstanceContextInitializer.AsPointer();
    }

    [DispId(5)]
    public ClrObject AsClrObject()
    {
      return _IInstanceContextInitializer.AsClrObject();
    }
    #endregion
  }
}
