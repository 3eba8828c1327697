/*
 * Wraps a framework IApplicationTrustManager as a class so dispatch callers can reach it.
 * Conversions exist only to and from ClrObject, since C# allows no user-defined conversion from an
 * interface. Internal code reads the wrapped instance through AsObject. DetermineApplicationTrust
 * converts its context argument to the framework type and casts the framework result back to this
 * library's ApplicationTrust.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Security.Policy
{
  using System.Security.Policy;
  public class IApplicationTrustManager : IClrObject
  {
    
    private System.Security.Policy.IApplicationTrustManager _IApplicationTrustManager;

    
    public IApplicationTrustManager(System.Security.Policy.IApplicationTrustManager iApplicationTrustManager)
    {
      // The value is stored without a null check. A wrapper built from null throws on any member
      // call that uses the field.
      _IApplicationTrustManager = iApplicationTrustManager;
    }
    
    public static implicit operator VallaRel.Security.Policy.IApplicationTrustManager(ClrObject rObject)
    {
      if (rObject == null) return null;
      // The cast throws InvalidCastException if the ClrObject does not hold an object implementing
      // the framework interface.
      return new VallaRel.Security.Policy.IApplicationTrustManager((System.Security.Policy.IApplicationTrustManager)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(VallaRel.Security.Policy.IApplicationTrustManager iApplicationTrustManager)
    {
      if (iApplicationTrustManager == null) return null;
      return VallaRel.Common.ClrUtils.AsClrObject(iApplicationTrustManager._IApplicationTrustManager);
    }
    
    /// <summary>
    /// This is the only non-public way to get the framework instance. Wrap results that are not
    /// ClrObjects have no conversion back.
    /// </summary>
    internal System.Security.Policy.IApplicationTrustManager AsObject
    {
      get { return _IApplicationTrustManager; }
    }

    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.Security.Policy.ApplicationTrust DetermineApplicationTrust(ActivationContext activationContext, VallaRel.Security.Policy.TrustManagerContext context)
    {
      // The context wrapper becomes the framework TrustManagerContext where it is passed. The
      // returned framework trust is cast to this library's wrapper.
      return (VallaRel.Security.Policy.ApplicationTrust)_IApplicationTrustManager.DetermineApplicationTrust((activationContext), (context));
    }

    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Security.ISecurityEncodable AsISecurityEncodable()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.ISecurityEncodable>(_IApplicationTrustManager);
    }

    [System.Runtime.InteropServices.DispId(2)]
    public Type GetType()
    {
      // This hides object.GetType and returns the runtime type of the wrapped implementation.
      return _IApplicationTrustManager.GetType();
    }

    [System.Runtime.InteropServices.DispId(3)]
    public Type GetWrappedType()
    {
      // This resolves to object.GetType, so it names this wrapper class.
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(4)]
    public object Unwrap()
    {
      return _IApplicationTrustManager;
    }

    [System.Runtime.InteropServices.DispId(5)]
    public IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_IApplicationTrustManager);
    }

    [System.Runtime.InteropServices.DispId(6)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_IApplicationTrustManager);
    }
  }  
}
