/*
 * Wraps a System.ServiceModel IErrorHandler, forwarding ProvideFault and HandleError with VallaRel
 * message types converted to their System.ServiceModel counterparts. ProvideFault passes the fault
 * message by ref through a local of the inner type and copies the result back, so a fault message
 * created by the inner handler reaches the caller.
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
  public class IErrorHandler : IClrObject
  {
    private System.ServiceModel.Dispatcher.IErrorHandler _IErrorHandler;

    public IErrorHandler(System.ServiceModel.Dispatcher.IErrorHandler iErrorHandler)
    {
      _IErrorHandler =  iErrorHandler;
    }

    public static implicit operator IErrorHandler(ClrObject rObject)
    {
      if (rObject != (ClrObject)null)
        return new IErrorHandler((System.ServiceModel.Dispatcher.IErrorHandler)rObject.UnwrapObject());
      else
        return null;
    }

    public static implicit operator ClrObject(IErrorHandler iErrorHandler)
    {
      if (iErrorHandler != null)
        return iErrorHandler._IErrorHandler.AsClrObject();
      else 
        return null;
    }

    internal System.ServiceModel.Dispatcher.IErrorHandler AsObject
    {
      get { return _IErrorHandler; }
    }

    [DispId(0)]
    public void ProvideFault(Exception error, VallaRel.ServiceModel.Channels.MessageVersion version, ref VallaRel.ServiceModel.Channels.Message fault)
    {
      // Copy-in for the ref parameter; a null fault is converted and passed in as whatever the
      // conversion yields.
      System.ServiceModel.Channels.Message fault_temp = (System.ServiceModel.Channels.Message)fault;
      _IErrorHandler.ProvideFault((System.Exception)error, (System.ServiceModel.Channels.MessageVersion)version, ref fault_temp);
      // Converts the possibly new fault message back to the VallaRel type; skipped if ProvideFault
      // throws.
      fault = (VallaRel.ServiceModel.Channels.Message)fault_temp;
    }

    [DispId(1)]
    public bool HandleError(Exception error)
    {
      // Returns the inner handler's answer unchanged; the wrapper adds no decision of its own.
      return _IErrorHandler.HandleError((System.Exception)error);
    }

    #region ClrObject Common Methods
    [DispId(2)]
    public new Type GetType()
    {
      // Reports the wrapped handler's runtime type, whereas GetWrappedType reports this wrapper
      // class.
      return (Type)_IErrorHandler.GetType();
    }

    [DispId(3)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }

    [DispId(4)]
    public object Unwrap()
    {
      return _IErrorHandler;
    }

    [DispId(5)]
    public IntPtr AsPointer()
    {
      return _IErrorHandler.AsPointer();
    }

    [DispId(6)]
    public ClrObject AsClrObject()
    {
      return _IErrorHandler.AsClrObject();
    }
    #endregion
  }
}
