/*
 * Wraps a native peer collaboration code access permission for late-bound callers, keeping the
 * native instance in one private field. A wrapper can be built around an existing native
 * permission, from a PermissionState, or from a CodeAccessPermission wrapper that is unwrapped to
 * the native type. Set operations unwrap their target to the native IPermission, run on the native
 * permission and wrap the result back. The As* members expose the same native instance under other
 * wrapper interfaces. Demand, Assert and PermitOnly forward to the native stack-walk operations.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.PeerToPeer.Collaboration;
using System.Security.Permissions;
using VallaRel.Security.Permissions;
using VallaRel.Common;
namespace VallaRel.Net.PeerToPeer.Collaboration
{
  public class PeerCollaborationPermission : IClrObject
  {
    /// <summary>
    /// Set only by the constructors and never reassigned, and every member dereferences it.
    /// </summary>
    private System.Net.PeerToPeer.Collaboration.PeerCollaborationPermission _PeerCollaborationPermission = null;
    public PeerCollaborationPermission(System.Net.PeerToPeer.Collaboration.PeerCollaborationPermission peerCollaborationPermission)
    {
      _PeerCollaborationPermission = peerCollaborationPermission;
    }

    /// <summary>
    /// Creates a new native permission from the given state, so at construction no other caller
    /// holds this native instance.
    /// </summary>
    public PeerCollaborationPermission(System.Security.Permissions.PermissionState state)
    {
     _PeerCollaborationPermission = new System.Net.PeerToPeer.Collaboration.PeerCollaborationPermission(state);
    }
   
    /// <summary>
    /// Chains to the native-instance constructor, so the wrapper holds whatever UnWrap returns for
    /// the given permission.
    /// </summary>
    public PeerCollaborationPermission(VallaRel.Security.CodeAccessPermission codeaccesspermission) : this(ClrUtils.UnWrap<System.Net.PeerToPeer.Collaboration.PeerCollaborationPermission>(codeaccesspermission))
    {
    }
    public static implicit operator PeerCollaborationPermission(System.Net.PeerToPeer.Collaboration.PeerCollaborationPermission peerCollaborationPermission)
    {
      if (peerCollaborationPermission != null)
        return new PeerCollaborationPermission(peerCollaborationPermission);
      else
        return null;
    }
   
    public static implicit operator System.Net.PeerToPeer.Collaboration.PeerCollaborationPermission(PeerCollaborationPermission peerCollaborationPermission)
    {
      if (peerCollaborationPermission != null)
        return peerCollaborationPermission._PeerCollaborationPermission;
      else
        return null;
    }
    public static implicit operator PeerCollaborationPermission(ClrObject rObject)
    {
       if (rObject != null)
         return new PeerCollaborationPermission((System.Net.PeerToPeer.Collaboration.PeerCollaborationPermission) ClrUtils.UnwrapObject(rObject));
       else
         return null;
    }
    
    public static implicit operator ClrObject(PeerCollaborationPermission peerCollaborationPermission)
    {
      if (peerCollaborationPermission != null)
        return peerCollaborationPermission._PeerCollaborationPermission.AsClrObject();
      else
        return null;
    }

  [System.Runtime.InteropServices.DispId(0)]
  public Boolean IsUnrestricted()
  {
          return _PeerCollaborationPermission.IsUnrestricted();

  }

  /// <summary>
  /// Copy, Union and Intersect return their results as VallaRel IPermission wrappers, so the result
  /// type is the interface wrapper rather than this class.
  /// </summary>
  [System.Runtime.InteropServices.DispId(1)]
  public VallaRel.Security.IPermission Copy()
  {
          return ClrUtils.Wrap<VallaRel.Security.IPermission>(_PeerCollaborationPermission.Copy());

  }

  /// <summary>
  /// The target is unwrapped to System.Security.IPermission first because the native Union takes
  /// only native permissions, and the native result is then wrapped.
  /// </summary>
  [System.Runtime.InteropServices.DispId(2)]
  public VallaRel.Security.IPermission Union(VallaRel.Security.IPermission target)
  {
          return ClrUtils.Wrap<VallaRel.Security.IPermission>(_PeerCollaborationPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target)));

  }

  [System.Runtime.InteropServices.DispId(3)]
  public VallaRel.Security.IPermission Intersect(VallaRel.Security.IPermission target)
  {
          return ClrUtils.Wrap<VallaRel.Security.IPermission>(_PeerCollaborationPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));

  }

  /// <summary>
  /// Unwraps the target the same way as Union, then returns the native Boolean answer directly.
  /// </summary>
  [System.Runtime.InteropServices.DispId(4)]
  public Boolean IsSubsetOf(VallaRel.Security.IPermission target)
  {
          return _PeerCollaborationPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));

  }

  /// <summary>
  /// The VallaRel SecurityElement reaches the native FromXml through an implicit conversion to the
  /// native type, and ToXml does the reverse with an explicit cast.
  /// </summary>
  [System.Runtime.InteropServices.DispId(5)]
  public void FromXml(VallaRel.Security.SecurityElement e)
  {
    _PeerCollaborationPermission.FromXml(e);
  }

  [System.Runtime.InteropServices.DispId(6)]
  public VallaRel.Security.SecurityElement ToXml()
  {
      return (VallaRel.Security.SecurityElement) (_PeerCollaborationPermission.ToXml());
  }

  /// <summary>
  /// No handler is present, so any exception thrown by the native Demand propagates to the caller
  /// unchanged.
  /// </summary>
  [System.Runtime.InteropServices.DispId(7)]
  public void Demand()
  {
    _PeerCollaborationPermission.Demand();
  }

  [System.Runtime.InteropServices.DispId(8)]
  public void Assert()
  {
    _PeerCollaborationPermission.Assert();
  }

  [System.Runtime.InteropServices.DispId(9)]
  public void PermitOnly()
  {
    _PeerCollaborationPermission.PermitOnly();
  }


  [System.Runtime.InteropServices.DispId(10)]
  public override System.String ToString()
  {
          return _PeerCollaborationPermission.ToString();

  }

  [System.Runtime.InteropServices.DispId(11)]
  public override Boolean Equals(System.Object obj)
  {
          return _PeerCollaborationPermission.Equals(ClrUtils.UnwrapObject(obj));

  }

  [System.Runtime.InteropServices.DispId(12)]
  public Boolean Equals(ClrObject obj)
  {
          return _PeerCollaborationPermission.Equals(ClrUtils.UnwrapObject(obj));

  }

  [System.Runtime.InteropServices.DispId(13)]
  public override Int32 GetHashCode()
  {
          return _PeerCollaborationPermission.GetHashCode();

  }

  /// <summary>
  /// Each As* member hands the same native instance to ClrUtils.Wrap with a different target type.
  /// There is one target type for each base class or interface the native permission derives from:
  /// CodeAccessPermission, IPermission, ISecurityEncodable, IStackWalk and IUnrestrictedPermission.
  /// </summary>
  [System.Runtime.InteropServices.DispId(14)]
  public VallaRel.Security.CodeAccessPermission AsCodeAccessPermission()
  {
          return ClrUtils.Wrap<VallaRel.Security.CodeAccessPermission>(_PeerCollaborationPermission);

  }

  [System.Runtime.InteropServices.DispId(15)]
  public VallaRel.Security.IPermission AsIPermission()
  {
          return ClrUtils.Wrap<VallaRel.Security.IPermission>(_PeerCollaborationPermission);

  }

  [System.Runtime.InteropServices.DispId(16)]
  public VallaRel.Security.ISecurityEncodable AsISecurityEncodable()
  {
          return ClrUtils.Wrap<VallaRel.Security.ISecurityEncodable>(_PeerCollaborationPermission);

  }

  [System.Runtime.InteropServices.DispId(17)]
  public VallaRel.Security.IStackWalk AsIStackWalk()
  {
          return ClrUtils.Wrap<VallaRel.Security.IStackWalk>(_PeerCollaborationPermission);

  }

  [System.Runtime.InteropServices.DispId(18)]
  public VallaRel.Security.Permissions.IUnrestrictedPermission AsIUnrestrictedPermission()
  {
          return ClrUtils.Wrap<VallaRel.Security.Permissions.IUnrestrictedPermission>(_PeerCollaborationPermission);

  }

  [System.Runtime.InteropServices.DispId(19)]
  public VallaRel.Type GetType()
  {
          return _PeerCollaborationPermission.GetType();

  }
  /// <summary>
  /// Returns the wrapper class's own type via object.GetType, whereas GetType above reports the
  /// type of the native permission.
  /// </summary>
  [System.Runtime.InteropServices.DispId(20)]
  public System.Type GetWrappedType()
  {
    return base.GetType();
  }
  [System.Runtime.InteropServices.DispId(21)]
  public object Unwrap()
  {
      return _PeerCollaborationPermission;
  }

  [System.Runtime.InteropServices.DispId(22)]
  public IntPtr AsPointer()
  { return _PeerCollaborationPermission.AsPointer(); }

  [System.Runtime.InteropServices.DispId(23)]
  public ClrObject AsClrObject()
  { return _PeerCollaborationPermission.AsClrObject(); }

  }
}
