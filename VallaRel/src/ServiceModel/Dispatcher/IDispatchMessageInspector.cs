/*
 * Wraps a System.ServiceModel IDispatchMessageInspector and forwards its two hooks, converting the
 * VallaRel message, channel and InstanceContext to their System.ServiceModel types. Because the
 * message is passed by ref, each method copies it into a local of the inner type, calls the
 * inspector, then converts the local back so a replaced message reaches the caller.
 * AfterReceiveRequest returns a correlation state as object, or as ClrObject through
 * AfterReceiveRequest_, and the two BeforeSendReply overloads accept it back. Implicit conversions
 * to and from ClrObject let the wrapper travel as a ClrObject.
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
  public class IDispatchMessageInspector : IClrObject
  {
    private System.ServiceModel.Dispatcher.IDispatchMessageInspector _IDispatchMessageInspector;

    public IDispatchMessageInspector(System.ServiceModel.Dispatcher.IDispatchMessageInspector iDispatchMessageInspector)
    {
      _IDispatchMessageInspector =  iDispatchMessageInspector;
    }

    public static implicit operator IDispatchMessageInspector(ClrObject rObject)
    {
      if (rObject != (ClrObject)null)
        return new IDispatchMessageInspector((System.ServiceModel.Dispatcher.IDispatchMessageInspector)rObject.UnwrapObject());
      else
        return null;
    }

    public static implicit operator ClrObject(IDispatchMessageInspector iDispatchMessageInspector)
    {
      if (iDispatchMessageInspector != null)
        return iDispatchMessageInspector._IDispatchMessageInspector.AsClrObject();
      else 
        return null;
    }

    internal System.ServiceModel.Dispatcher.IDispatchMessageInspector AsObject
    {
      get { return _IDispatchMessageInspector; }
    }

    [DispId(0)]
    public object AfterReceiveRequest(ref VallaRel.ServiceModel.Channels.Message request, IClientChannel channel, InstanceContext instanceContext)
    {
      // The ref parameter needs a variable of the exact System.ServiceModel Message type, hence
      // this local.
      System.ServiceModel.Channels.Message request_temp = (System.ServiceModel.Channels.Message)request;
      object ret = _IDispatchMessageInspector.AfterReceiveRequest(ref request_temp, channel.UnWrap<System.ServiceModel.IClientChannel>(), (System.ServiceModel.InstanceContext)instanceContext);
      // Write-back happens only after the inner call returns; an exception leaves request
      // unchanged.
      request = (VallaRel.ServiceModel.Channels.Message)request_temp;
      return ret;
    }

    [DispId(1)]
    public ClrObject AfterReceiveRequest_(ref VallaRel.ServiceModel.Channels.Message request, IClientChannel channel, InstanceContext instanceContext)
    {
      System.ServiceModel.Channels.Message request_temp = (System.ServiceModel.Channels.Message)request;
      // Same steps as AfterReceiveRequest, with the correlation state passed through AsClrObject.
      ClrObject ret = _IDispatchMessageInspector.AfterReceiveRequest(ref request_temp, channel.UnWrap<System.ServiceModel.IClientChannel>(), (System.ServiceModel.InstanceContext)instanceContext).AsClrObject();
      request = (VallaRel.ServiceModel.Channels.Message)request_temp;
      return ret;
    }

    [DispId(2)]
    public void BeforeSendReply(ref VallaRel.ServiceModel.Channels.Message reply, object correlationState)
    {
      System.ServiceModel.Channels.Message reply_temp = (System.ServiceModel.Channels.Message)reply;
      // The correlation state is routed through UnwrapObject in both BeforeSendReply overloads
      // before it is handed to the inner inspector.
      _IDispatchMessageInspector.BeforeSendReply(ref reply_temp, correlationState.UnwrapObject());
      reply = (VallaRel.ServiceModel.Channels.Message)reply_temp;
    }

    [DispId(3)]
    public void BeforeSendReply(ref VallaRel.ServiceModel.Channels.Message reply, ClrObject correlationState)
    {
      System.ServiceModel.Channels.Message reply_temp = (System.ServiceModel.Channels.Message)reply;
      _IDispatchMessageInspector.BeforeSendReply(ref reply_temp, correlationState.UnwrapObject());
      reply = (VallaRel.ServiceModel.Channels.Message)reply_temp;
    }

    #region ClrObject Common Methods
    [DispId(4)]
    public new Type GetType()
    {
      // Gives the wrapped inspector's runtime type; GetWrappedType uses base.GetType and gives
      // this wrapper's class.
      return (Type)_IDispatchMessageInspector.GetType();
    }

    [DispId(5)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }

    [DispId(6)]
    public object Unwrap()
    {
      return _IDispatchMessageInspector;
    }

    [DispId(7)]
    public IntPtr AsPointer()
    {
      return _IDispatchMessageInspector.AsPointer();
    }

    [DispId(8)]
    public ClrObject AsClrObject()
    {
      return _IDispatchMessageInspector.AsClrObject();
    }
    #endregion
  }
}
