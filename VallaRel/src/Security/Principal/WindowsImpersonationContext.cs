/*
 * Wraps a framework WindowsImpersonationContext so COM clients can end an impersonation started
 * through WindowsIdentityHelper.Impersonate. The implicit operators convert between wrapper,
 * framework context and ClrObject, mapping null to null. The members forward to the wrapped
 * context after unwrapping any ClrObject argument.
 */
using System;
using System.Security.Principal;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Principal {
  [ComVisible(true)]
  [Guid("9A12BF70-577E-4F3D-8E08-D72546A13D37")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComDefaultInterface(typeof(IClrObject))]
  public class WindowsImpersonationContext : IClrObject
  {
    private System.Security.Principal.WindowsImpersonationContext _WindowsImpersonationContext;
    public WindowsImpersonationContext(System.Security.Principal.WindowsImpersonationContext windowsImpersonationContext)
    {
      _WindowsImpersonationContext = windowsImpersonationContext;
    }
    public static implicit operator WindowsImpersonationContext(System.Security.Principal.WindowsImpersonationContext windowsImpersonationContext)
    {
      if (windowsImpersonationContext != null)
        return new WindowsImpersonationContext(windowsImpersonationContext);
      return null;
    }
    public static implicit operator System.Security.Principal.WindowsImpersonationContext(WindowsImpersonationContext windowsImpersonationContext)
    {
      if (windowsImpersonationContext != null)
        return windowsImpersonationContext._WindowsImpersonationContext;
      return null;
    }
    /// <summary>
    /// The unwrapped object must be a framework impersonation context or the cast throws
    /// InvalidCastException.
    /// </summary>
    public static implicit operator WindowsImpersonationContext(ClrObject rObject)
    {
      if (rObject != null)
        return new WindowsImpersonationContext((System.Security.Principal.WindowsImpersonationContext)ClrUtils.UnwrapObject(rObject));
      return null;
    }
    public static implicit operator ClrObject(WindowsImpersonationContext windowsImpersonationContext)
    {
      // Wraps the framework context rather than this wrapper, so unwrapping the ClrObject yields
      // the framework object.
      if (windowsImpersonationContext != null)
        return ClrUtils.AsClrObject(windowsImpersonationContext._WindowsImpersonationContext);
      return null;
    }
          /// <summary>
          /// Restores the identity the thread had before impersonation. Call this, or Dispose,
          /// before the thread goes on with work that must run as the original identity.
          /// </summary>
          [DispId(0)]
            public void Undo()
            {
                _WindowsImpersonationContext.Undo();
            }
            /// <summary>
            /// Disposing the framework context also reverts the impersonation.
            /// </summary>
            [DispId(1)]
            public void Dispose()
            {
                _WindowsImpersonationContext.Dispose();
            }
            [DispId(2)]
            public override string ToString()
            {
                return _WindowsImpersonationContext.ToString();
            }
            /// <summary>
            /// Unwraps obj first, so a wrapper or ClrObject argument is compared as its framework
            /// context.
            /// </summary>
            [DispId(3)]
            public override bool Equals(object obj)
            {
                return _WindowsImpersonationContext.Equals(ClrUtils.UnwrapObject(obj));
            }
            [DispId(4)]
            public bool Equals(ClrObject obj)
            {
                return _WindowsImpersonationContext.Equals(ClrUtils.UnwrapObject(obj));
            }
            [DispId(5)]
            public override int GetHashCode()
            {
                return _WindowsImpersonationContext.GetHashCode();
            }
            /// <summary>
            /// IDisposable view over the same framework context, so disposing through it ends the
            /// impersonation too.
            /// </summary>
            [DispId(6)]
            public IDisposable AsIDisposable()
            {
                return ClrUtils.Wrap<IDisposable>(_WindowsImpersonationContext);
            }
            /// <summary>
            /// Reports the framework context type, while GetWrappedType gives this wrapper's own
            /// type.
            /// </summary>
            [DispId(7)]
            public Type GetType()
            {
                return (Type)_WindowsImpersonationContext.GetType();
            }
            [DispId(8)]
            public Type GetWrappedType()
            {
                return (Type)base.GetType();
            }
            [DispId(9)]
            public object Unwrap()
            {
                return _WindowsImpersonationContext;
            }
            [DispId(10)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(_WindowsImpersonationContext);
            }
            [DispId(11)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(_WindowsImpersonationContext);
            }
        }
}
