/*
 * Gives COM clients instance methods for the framework WindowsIdentity's static members: reading
 * the current or anonymous identity and starting impersonation from a user token. Framework
 * results are converted to the project's WindowsIdentity and WindowsImpersonationContext wrappers.
 */
using System;
using System.Security.Principal;
using VallaRel.Collections;
using VallaRel.Common;
using System.Runtime.InteropServices;
using WindowsImpersonationContext = VallaRel.Security.Principal.WindowsImpersonationContext;

using VallaRel.Collections.ObjectModel;
namespace VallaRel.Security.Principal {
  [ComVisible(true)]
  [Guid("03CFFB97-9A34-47C9-AF38-94B2E507E75E")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComDefaultInterface(typeof(IClrObject))]
  public class WindowsIdentityHelper
  {
    private static ClrObject _Instance;
        
    /// <summary>
    /// Created on first read from the WindowsIdentity type and a zero pointer, then cached in the
    /// static field for later reads.
    /// </summary>
    internal static ClrObject _instance
    {
      get
      {  
        if (_Instance == null) {
                _Instance = new ClrObject(typeof(System.Security.Principal.WindowsIdentity), System.IntPtr.Zero);
            }
        return _Instance;
      }
    }
    [DispId(0)]
    public string DefaultIssuer 
    {
            get 
            { 
              return "AD AUTHORITY";
            }
    }
    [DispId(1)]
    public WindowsIdentity GetCurrent()
    {
      return (WindowsIdentity)
      System.Security.Principal.WindowsIdentity.GetCurrent();
    }
    /// <summary>
    /// With ifImpersonating true, the framework returns null when the thread is not impersonating.
    /// </summary>
    [DispId(2)]
    public WindowsIdentity GetCurrent(bool ifImpersonating)
    {
      return (WindowsIdentity)
      System.Security.Principal.WindowsIdentity.GetCurrent(ifImpersonating);
    }
    [DispId(3)]
    public WindowsIdentity GetCurrent(System.Security.Principal.TokenAccessLevels desiredAccess)
    {
      return (WindowsIdentity)
      System.Security.Principal.WindowsIdentity.GetCurrent(desiredAccess);
    }
    [DispId(4)]
    public WindowsIdentity GetAnonymous()
    {

			return (WindowsIdentity)
			System.Security.Principal.WindowsIdentity.GetAnonymous();
    }
    /// <summary>
    /// The returned context must be undone or disposed to return to the previous identity. A zero
    /// token makes the framework revert to the process identity.
    /// </summary>
    [DispId(5)]
    public WindowsImpersonationContext Impersonate(IntPtr userToken)
    {
			return (WindowsImpersonationContext)
			System.Security.Principal.WindowsIdentity.Impersonate((System.IntPtr)userToken);
    }
        }
}
