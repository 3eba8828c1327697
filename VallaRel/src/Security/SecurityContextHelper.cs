/*
 * Exposes the static members of the framework SecurityContext as instance methods with DispIds and
 * converts wrapper arguments and results at each boundary. Capture yields a SecurityContext
 * wrapper, and Run turns it back into the framework context through its implicit conversion.
 * SuppressFlow and RestoreFlow bracket the code during which the context does not flow.
 */
using System.Threading;
using System.Security;

namespace VallaRel.Security {
  public class SecurityContextHelper {
    [System.Runtime.InteropServices.DispId(0)]
    public void Run(SecurityContext securityContext, Threading.ContextCallback callback, object state) {
      System.Security.SecurityContext.Run(securityContext, delegate(object state_) {
        callback(state_);
        return;
      }, VallaRel.Common.ClrUtils.UnwrapObject(state));
    }
    
    [System.Runtime.InteropServices.DispId(1)]
    public void Run(SecurityContext securityContext, Threading.ContextCallback callback, ClrObject state) {
      System.Security.SecurityContext.Run(securityContext, delegate(object state_) {
        callback(state_);
        return;
      }, VallaRel.Common.ClrUtils.UnwrapObject(state));
    }
    
    [System.Runtime.InteropServices.DispId(2)]
    public SecurityContext Capture() {
      // If the framework returns null, the implicit conversion keeps it null instead of wrapping
      // it.
      return (SecurityContext)System.Security.SecurityContext.Capture();
    }
    
    [System.Runtime.InteropServices.DispId(3)]
    public Threading.AsyncFlowControl SuppressFlow() {
      return (Threading.AsyncFlowControl)System.Security.SecurityContext.SuppressFlow();
    }
    
    [System.Runtime.InteropServices.DispId(4)]
    public Threading.AsyncFlowControl SuppressFlowWindowsIdentity() {
      return (Threading.AsyncFlowControl)System.Security.SecurityContext.SuppressFlowWindowsIdentity();
    }
    
    /// <summary>
    /// Ends a suppression that SuppressFlow started on this thread; the framework throws when flow
    /// is not suppressed.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public void RestoreFlow() {
      System.Security.SecurityContext.RestoreFlow();
    }
    
    [System.Runtime.InteropServices.DispId(6)]
    public bool IsFlowSuppressed() {
      return System.Security.SecurityContext.IsFlowSuppressed();
    }
    
    [System.Runtime.InteropServices.DispId(7)]
    public bool IsWindowsIdentityFlowSuppressed() {
      return System.Security.SecurityContext.IsWindowsIdentityFlowSuppressed();
    }
  }
}
