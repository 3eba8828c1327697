/*
 * Wraps a System.ServiceModel IParameterInspector, forwarding BeforeCall and AfterCall with the
 * ObjectArray arguments cast to object arrays. BeforeCall returns the correlation state as object,
 * or as ClrObject through BeforeCall_, and the AfterCall overloads take the return value and
 * correlation state back in either form, unwrapping both before forwarding.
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
  public class IParameterInspector : IClrObject
  {
    /// <summary>
    /// The inspector every call is forwarded to; set only in the constructor.
    /// </summary>
    private System.ServiceModel.Dispatcher.IParameterInspector _IParameterInspector;

    public IParameterInspector(System.ServiceModel.Dispatcher.IParameterInspector iParameterInspector)
    {
      _IParameterInspector =  iParameterInspector;
    }

    public static implicit operator IParameterInspector(ClrObject rObject)
    {
      if (rObject != (ClrObject)null)
        return new IParameterInspector((System.ServiceModel.Dispatcher.IParameterInspector)rObject.UnwrapObject());
      else
        return null;
    }

    public static implicit operator ClrObject(IParameterInspector iParameterInspector)
    {
      if (iParameterInspector != null)
        return iParameterInspector._IParameterInspector.AsClrObject();
      else 
        return null;
    }

    internal System.ServiceModel.Dispatcher.IParameterInspector AsObject
    {
      get { return _IParameterInspector; }
    }

    [DispId(0)]
    public object BeforeCall(string operationName, ObjectArray inputs)
    {
      // The inputs are converted to object[] by an explicit conversion on ObjectArray before the
      // inner inspector sees them.
      return _IParameterInspector.BeforeCall(operationName, (object[])inputs);
    }

    [DispId(1)]
    public ClrObject BeforeCall_(string operationName, ObjectArray inputs)
    {
      // Same forwarded call as BeforeCall; the correlation state is passed through AsClrObject.
      return _IParameterInspector.BeforeCall(operationName, (object[])inputs).AsClrObject();
    }

    [DispId(2)]
    public void AfterCall(string operationName, ObjectArray outputs, object returnValue, object correlationState)
    {
      // Both returnValue and correlationState pass through UnwrapObject, while outputs is
      // converted to object[] as in BeforeCall.
      _IParameterInspector.AfterCall(operationName, (object[])outputs, returnValue.UnwrapObject(), correlationState.UnwrapObject());
    }

    [DispId(3)]
    public void AfterCall(string operationName, ObjectArray outputs, ClrObject returnValue, ClrObject correlationState)
    {
      _IParameterInspector.AfterCall(operationName, (object[])outputs, returnValue.UnwrapObject(), correlationState.UnwrapObject());
    }

    #region ClrObject Common Methods
    [DispId(4)]
    public new Type GetType()
    {
      // Reports the wrapped inspector's runtime type; GetWrappedType reports this wrapper's class.
      return (Type)_IParameterInspector.GetType();
    }

    [DispId(5)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }

    [DispId(6)]
    public object Unwrap()
    {
      return _IParameterInspector;
    }

    [DispId(7)]
    public IntPtr AsPointer()
    {
      return _IParameterInspector.AsPointer();
    }

    [DispId(8)]
    public ClrObject AsClrObject()
    {
      return _IParameterInspector.AsClrObject();
    }
    #endregion
  }
}
