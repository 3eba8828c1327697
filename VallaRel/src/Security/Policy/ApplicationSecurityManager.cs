/*
 * Passes calls through to the framework's static application security manager. The class holds no
 * state, so every instance gives the same results: each member reads or calls the static framework
 * member again and converts the result to this library's wrapper types.
 */
using System;
using System.Security;
using System.Security.Principal;
using System.Security.Policy;
using VallaRel.Security;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Security.Policy
{
  public class ApplicationSecurityManager
  {
    [System.Runtime.InteropServices.DispId(0)]
    public ApplicationTrustCollection UserApplicationTrusts
    {
      // The cast uses the implicit operator on ApplicationTrustCollection, so a null store gives
      // null and each read builds a new wrapper.
      get { return (ApplicationTrustCollection)System.Security.Policy.ApplicationSecurityManager.UserApplicationTrusts; }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Security.Policy.IApplicationTrustManager ApplicationTrustManager
    {                                                                           
      // IApplicationTrustManager wraps an interface type, and C# forbids user-defined conversions
      // from interfaces, so ClrUtils.Wrap is used here instead of a cast.
      get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Policy.IApplicationTrustManager>(System.Security.Policy.ApplicationSecurityManager.ApplicationTrustManager); }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public bool DetermineApplicationTrust(ActivationContext activationContext, TrustManagerContext context)
    {
      return System.Security.Policy.ApplicationSecurityManager.DetermineApplicationTrust(activationContext, context);
    }
  }
}  
