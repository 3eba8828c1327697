/*
 * Exposes a framework StreamSecurityUpgradeAcceptor to COM callers by holding one instance and
 * forwarding each call to it. Arguments and results are converted as they cross: streams are cast
 * between wrapper and framework types, and async results and state objects are wrapped or
 * unwrapped. Implicit operators convert the wrapper to and from the framework type and ClrObject,
 * keeping null as null. BeginAcceptUpgrade and EndAcceptUpgrade form one asynchronous upgrade: the
 * result that Begin returns is what End unwraps.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
  [
      ComVisible(true),
      Guid("D152E061-C200-419D-85D6-636B7D335A9D"),
      ClassInterface(ClassInterfaceType.AutoDual),
      ProgId("ServiceModel.Channels.StreamSecurityUpgradeAcceptor"),
      CanDelphiCreate(false)
  ]
  public class StreamSecurityUpgradeAcceptor : IClrObject
  {
    private System.ServiceModel.Channels.StreamSecurityUpgradeAcceptor _StreamSecurityUpgradeAcceptor;

    public StreamSecurityUpgradeAcceptor(System.ServiceModel.Channels.StreamSecurityUpgradeAcceptor streamSecurityUpgradeAcceptor)
    {
      _StreamSecurityUpgradeAcceptor = streamSecurityUpgradeAcceptor;
    }

    /// <summary>
    /// Lets a wrapper held as the base acceptor type be treated as the security acceptor.
    /// ClrUtils.UnWrap extracts the underlying framework object, which is then passed to the main
    /// constructor.
    /// </summary>
    public StreamSecurityUpgradeAcceptor(StreamUpgradeAcceptor streamupgradeacceptor) : this(ClrUtils.UnWrap<System.ServiceModel.Channels.StreamSecurityUpgradeAcceptor>(streamupgradeacceptor))
    { }

    public static implicit operator StreamSecurityUpgradeAcceptor(System.ServiceModel.Channels.StreamSecurityUpgradeAcceptor streamSecurityUpgradeAcceptor)
    {
      if (streamSecurityUpgradeAcceptor != null)
        return new StreamSecurityUpgradeAcceptor(streamSecurityUpgradeAcceptor);
      else
        return null;
    }

    public static implicit operator System.ServiceModel.Channels.StreamSecurityUpgradeAcceptor(StreamSecurityUpgradeAcceptor streamSecurityUpgradeAcceptor)
    {
      if (streamSecurityUpgradeAcceptor != null)
        return streamSecurityUpgradeAcceptor._StreamSecurityUpgradeAcceptor;
      else
        return null;
    }

    public static implicit operator StreamSecurityUpgradeAcceptor(ClrObject rObject)
    {
      if (rObject != null)
        return new StreamSecurityUpgradeAcceptor((System.ServiceModel.Channels.StreamSecurityUpgradeAcceptor)rObject.UnwrapObject());
      else
        return null;
    }

    public static implicit operator ClrObject(StreamSecurityUpgradeAcceptor streamSecurityUpgradeAcceptor)
    {
      if (streamSecurityUpgradeAcceptor != null)
        return streamSecurityUpgradeAcceptor._StreamSecurityUpgradeAcceptor.AsClrObject();
      else
        return null;
    }

    [DispId(0)]
    public VallaRel.ServiceModel.Security.SecurityMessageProperty GetRemoteSecurity()
    {
      // The framework result is explicitly cast to the wrapper SecurityMessageProperty. This
      // relies on a conversion operator defined on that wrapper type.
      return (VallaRel.ServiceModel.Security.SecurityMessageProperty)_StreamSecurityUpgradeAcceptor.GetRemoteSecurity();
    }

    [DispId(1)]
    public bool CanUpgrade(string contentType)
    {
      return _StreamSecurityUpgradeAcceptor.CanUpgrade(contentType);
    }

    [DispId(2)]
    public VallaRel.IO.Stream AcceptUpgrade(VallaRel.IO.Stream stream)
    {
      return (VallaRel.IO.Stream)_StreamSecurityUpgradeAcceptor.AcceptUpgrade((System.IO.Stream)stream);
    }

    [DispId(3)]
    public IAsyncResult BeginAcceptUpgrade(VallaRel.IO.Stream stream, AsyncCallback callback, object state)
    {
      // The framework receives a lambda that wraps its async result before handing it to callback.
      // When callback is null, nothing is invoked. state is unwrapped before it reaches the
      // framework.
      return _StreamSecurityUpgradeAcceptor.BeginAcceptUpgrade((System.IO.Stream)stream, (ar) => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
    }

    /// <summary>
    /// Behaves like the object overload, for callers whose state is already typed as ClrObject.
    /// </summary>
    [DispId(4)]
    public IAsyncResult BeginAcceptUpgrade(VallaRel.IO.Stream stream, AsyncCallback callback, ClrObject state)
    {
      return _StreamSecurityUpgradeAcceptor.BeginAcceptUpgrade((System.IO.Stream)stream, (ar) => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();
    }

    [DispId(5)]
    public VallaRel.IO.Stream EndAcceptUpgrade(IAsyncResult result)
    {
      // result must be the wrapper returned by BeginAcceptUpgrade on this acceptor. It is
      // unwrapped back to the framework async result, and the upgraded stream is cast to the
      // wrapper stream type.
      return (VallaRel.IO.Stream)_StreamSecurityUpgradeAcceptor.EndAcceptUpgrade(result.UnWrap<System.IAsyncResult>());
    }

    [DispId(6)]
    public override string ToString()
    {
      return _StreamSecurityUpgradeAcceptor.ToString();
    }

    [DispId(7)]
    public override bool Equals(object obj)
    {
      return _StreamSecurityUpgradeAcceptor.Equals(obj.UnwrapObject());
    }

    [DispId(8)]
    public bool Equals(ClrObject obj)
    {
      return _StreamSecurityUpgradeAcceptor.Equals(obj.UnwrapObject());
    }

    [DispId(9)]
    public override int GetHashCode()
    {
      return _StreamSecurityUpgradeAcceptor.GetHashCode();
    }

    #region Extended methods

    [DispId(10)]
    public StreamUpgradeAcceptor AsStreamUpgradeAcceptor()
    {
      return _StreamSecurityUpgradeAcceptor.Wrap<StreamUpgradeAcceptor>();
    }

    /// <summary>
    /// Hides object.GetType and returns the runtime type of the wrapped framework acceptor.
    /// GetWrappedType returns the wrapper's own type.
    /// </summary>
    [DispId(11)]
    public new Type GetType()
    {
      return _StreamSecurityUpgradeAcceptor.GetType();
    }

    [DispId(12)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(13)]
    public new object Unwrap()
    {
      return _StreamSecurityUpgradeAcceptor;
    }

    [DispId(14)]
    public IntPtr AsPointer()
    {
      return _StreamSecurityUpgradeAcceptor.AsPointer();
    }

    [DispId(15)]
    public ClrObject AsClrObject()
    {
      return _StreamSecurityUpgradeAcceptor.AsClrObject();
    }

    #endregion
  }
}
