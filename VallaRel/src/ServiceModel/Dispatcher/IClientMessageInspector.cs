/*
 * Wraps a System.ServiceModel IClientMessageInspector, forwarding the request and reply hooks with
 * VallaRel Message and channel arguments converted to their System.ServiceModel types. The message
 * parameters are ref, so each method copies the message into a local of the inner type, calls
 * through, and converts the possibly replaced message back into the caller's variable.
 * BeforeSendRequest returns a correlation state, as object or through BeforeSendRequest_ as
 * ClrObject, and the two AfterReceiveReply overloads take either form back.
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
  public class IClientMessageInspector : IClrObject
  {
    /// <summary>
    /// The inspector every call is forwarded to; set once by the constructor.
    /// </summary>
    private System.ServiceModel.Dispatcher.IClientMessageInspector _IClientMessageInspector;

    public IClientMessageInspector(System.ServiceModel.Dispatcher.IClientMessageInspector iClientMessageInspector)
    {
      _IClientMessageInspector =  iClientMessageInspector;
    }

    public static implicit operator IClientMessageInspector(ClrObject rObject)
    {
      if (rObject != (ClrObject)null)
        return new IClientMessageInspector((System.ServiceModel.Dispatcher.IClientMessageInspector)rObject.UnwrapObject());
      else
        return null;
    }

    public static implicit operator ClrObject(IClientMessageInspector iClientMessageInspector)
    {
      if (iClientMessageInspector != null)
        return iClientMessageInspector._IClientMessageInspector.AsClrObject();
      else 
        return null;
    }

    internal System.ServiceModel.Dispatcher.IClientMessageInspector AsObject
    {
      get { return _IClientMessageInspector; }
    }

    [DispId(0)]
    public object BeforeSendRequest(ref VallaRel.ServiceModel.Channels.Message request, IClientChannel channel)
    {
      // A ref argument must be a variable of exactly the parameter's type, so the VallaRel message
      // is converted into a local of the System.ServiceModel type first.
      System.ServiceModel.Channels.Message request_temp = (System.ServiceModel.Channels.Message)request;
      object ret = _IClientMessageInspector.BeforeSendRequest(ref request_temp, channel.UnWrap<System.ServiceModel.IClientChannel>());
      // Copies the inner message back so a replacement made by the inspector reaches the caller;
      // if the inner call throws, this line is skipped and request keeps its old value.
      request = (VallaRel.ServiceModel.Channels.Message)request_temp;
      return ret;
    }

    [DispId(1)]
    public ClrObject BeforeSendRequest_(ref VallaRel.ServiceModel.Channels.Message request, IClientChannel channel)
    {
      System.ServiceModel.Channels.Message request_temp = (System.ServiceModel.Channels.Message)request;
      // Same copy-in, copy-out steps as BeforeSendRequest; only the return is passed through
      // AsClrObject.
      ClrObject ret = _IClientMessageInspector.BeforeSendRequest(ref request_temp, channel.UnWrap<System.ServiceModel.IClientChannel>()).AsClrObject();
      request = (VallaRel.ServiceModel.Channels.Message)request_temp;
      return ret;
    }

    [DispId(2)]
    public void AfterReceiveReply(ref VallaRel.ServiceModel.Channels.Message reply, object correlationState)
    {
      System.ServiceModel.Channels.Message reply_temp = (System.ServiceModel.Channels.Message)reply;
      // The correlation state goes through UnwrapObject before forwarding, and the reply is copied
      // back afterwards in the same way as the request above.
      _IClientMessageInspector.AfterReceiveReply(ref reply_temp, correlationState.UnwrapObject());
      reply = (VallaRel.ServiceModel.Channels.Message)reply_temp;
    }

    [DispId(3)]
    public void AfterReceiveReply(ref VallaRel.ServiceModel.Channels.Message reply, ClrObject correlationState)
    {
      System.ServiceModel.Channels.Message reply_temp = (System.ServiceModel.Channels.Message)reply;
      _IClientMessageInspector.AfterReceiveReply(ref reply_temp, correlationState.UnwrapObject());
      reply = (VallaRel.ServiceModel.Channels.Message)reply_temp;
    }

    #region ClrObject Common Methods
    [DispId(4)]
    public new Type GetType()
    {
      // Reports the wrapped inspector's runtime type, unlike GetWrappedType, which reports this
      // wrapper's class.
      return (Type)_IClientMessageInspector.GetType();
    }

    [DispId(5)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }

    [DispId(6)]
    public object Unwrap()
    {
      return _IClientMessageInspector;
    }

    [DispId(7)]
    public IntPtr AsPointer()
    {
      return _IClientMessageInspector.AsPointer();
    }

    [DispId(8)]
    public ClrObject AsClrObject()
    {
      return _IClientMessageInspector.AsClrObject();
    }
    #endregion
  }
}
