/*
 * Wraps a framework SecurityContext for the VallaRel runtime and forwards each member to one
 * private field. Implicit operators convert between the wrapper, the framework type and ClrObject,
 * and each maps null to null. A wrapper can only be made from an existing framework context, for
 * example the one SecurityContextHelper.Capture returns. SecurityContextHelper.Run takes the
 * framework context back out through the conversion defined here.
 */
using System;
using System.Security;

namespace VallaRel.Security {
  public class SecurityContext : IClrObject {
    private System.Security.SecurityContext _SecurityContext;
    public SecurityContext(System.Security.SecurityContext securityContext) {
      _SecurityContext = securityContext;
    }
    
    public static implicit operator SecurityContext(System.Security.SecurityContext securityContext) {
      if (securityContext != null) {
        return new SecurityContext(securityContext);
      }
      return null;
    }
    
    public static implicit operator System.Security.SecurityContext(SecurityContext securityContext) {
      if (securityContext != null) {
        return securityContext._SecurityContext;
      }
      return null;
    }
    
    /// <summary>
    /// The unwrapped object is cast to the framework type, so a ClrObject that holds anything else
    /// throws InvalidCastException.
    /// </summary>
    public static implicit operator SecurityContext(ClrObject rObject) {
      if ((rObject != null)) {
        return new SecurityContext((System.Security.SecurityContext)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    
    public static implicit operator ClrObject(SecurityContext securityContext) {
      if (securityContext != null) {
        return VallaRel.Common.ClrUtils.AsClrObject(securityContext._SecurityContext);
      }
      return null;
    }
    
    /// <summary>
    /// The framework copy becomes a new wrapper through the implicit operator above. A copy is what
    /// lets a captured context run more than once, because the framework accepts each context in
    /// only one Run call.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public SecurityContext CreateCopy() {
      return (SecurityContext)_SecurityContext.CreateCopy();
    }
    
    /// <summary>
    /// Releases the framework context, and any later call through this wrapper reaches a disposed
    /// object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public void Dispose() {
      _SecurityContext.Dispose();
    }
    
    [System.Runtime.InteropServices.DispId(2)]
    public override string ToString() {
      return _SecurityContext.ToString();
    }
    
    /// <summary>
    /// The wrapped context's own Equals compares itself with the unwrapped argument, and
    /// GetHashCode uses the same wrapped object so the two stay consistent.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public override bool Equals(Object obj) {
      return _SecurityContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(4)]
    public bool Equals(ClrObject obj) {
      return _SecurityContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(5)]
    public override int GetHashCode() {
      return _SecurityContext.GetHashCode();
    }
    
    [System.Runtime.InteropServices.DispId(6)]
    public IDisposable AsIDisposable() {
      return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_SecurityContext);
    }
    
    [System.Runtime.InteropServices.DispId(7)]
    public new Type GetType() {
      return (Type)_SecurityContext.GetType();
    }
    
    /// <summary>
    /// Returns the wrapper's own runtime type through base.GetType, whereas GetType reports the
    /// wrapped framework type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public Type GetWrappedType() {
      return (Type)base.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(9)]
    public object Unwrap() {
      return _SecurityContext;
    }
    
    [System.Runtime.InteropServices.DispId(10)]
    public VallaRel.IntPtr AsPointer() {
      return VallaRel.Common.ClrUtils.AsPointer(_SecurityContext);
    }
    
    [System.Runtime.InteropServices.DispId(11)]
    public ClrObject AsClrObject() {
      return VallaRel.Common.ClrUtils.AsClrObject(_SecurityContext);
    }
  }
}
