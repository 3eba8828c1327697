using System;
using System.Runtime.InteropServices;

using VallaRel;
using VallaRel.Common;

using _Attribute = VallaRel.Runtime.InteropServices._Attribute;

namespace VallaRel.Security.Permissions
{
  /// <summary>
  /// Represents an isolated storage permission attribute.
  /// </summary>
  public class IsolatedStoragePermissionAttribute : IClrObject
  {
    private System.Security.Permissions.IsolatedStoragePermissionAttribute _IsolatedStoragePermissionAttribute;

    /// <summary>
    /// The primary constructor stores the reference without copying. Writes through the setters
    /// below change this same framework object. A null argument is stored as is, and every member
    /// then throws NullReferenceException on first use.
    /// </summary>
    public IsolatedStoragePermissionAttribute(System.Security.Permissions.IsolatedStoragePermissionAttribute isolatedStoragePermissionAttribute)
    {
      _IsolatedStoragePermissionAttribute = isolatedStoragePermissionAttribute;
    }

    /// <summary>
    /// Chains to the primary constructor. The wrapped CodeAccessSecurityAttribute must hold a
    /// System.Security.Permissions.IsolatedStoragePermissionAttribute underneath, or
    /// ClrUtils.UnWrap decides the outcome.
    /// </summary>
    public IsolatedStoragePermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute) :
      this(ClrUtils.UnWrap<System.Security.Permissions.IsolatedStoragePermissionAttribute>(codeaccesssecurityattribute))
    {
    }

    public static implicit operator IsolatedStoragePermissionAttribute(System.Security.Permissions.IsolatedStoragePermissionAttribute isolatedStoragePermissionAttribute)
    {
      return isolatedStoragePermissionAttribute != null ? new IsolatedStoragePermissionAttribute(isolatedStoragePermissionAttribute) : null;
    }

    public static implicit operator System.Security.Permissions.IsolatedStoragePermissionAttribute(IsolatedStoragePermissionAttribute isolatedStoragePermissionAttribute)
    {
      return isolatedStoragePermissionAttribute != null ? isolatedStoragePermissionAttribute._IsolatedStoragePermissionAttribute : null;
    }

    public static implicit operator IsolatedStoragePermissionAttribute(ClrObject rObject)
    {
      // The result of UnwrapObject is cast directly. A ClrObject that holds some other type throws
      // InvalidCastException here instead of yielding null. Only a null ClrObject maps to a null
      // wrapper.
      return rObject != null ? new IsolatedStoragePermissionAttribute((System.Security.Permissions.IsolatedStoragePermissionAttribute)ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject(IsolatedStoragePermissionAttribute isolatedStoragePermissionAttribute)
    {
      return isolatedStoragePermissionAttribute != null ? ClrUtils.AsClrObject(isolatedStoragePermissionAttribute._IsolatedStoragePermissionAttribute) : null;
    }

    /// <summary>
    /// DispIds are the COM dispatch contract. Late-bound clients that cache them break if these
    /// numbers are renumbered or reused.
    /// </summary>
    [DispId(0)]
    public long UserQuota
    {
      get
      {
        return _IsolatedStoragePermissionAttribute.UserQuota;
      }
      set
      {
        _IsolatedStoragePermissionAttribute.UserQuota = value;
      }
    }

    [DispId(1)]
    public System.Security.Permissions.IsolatedStorageContainment UsageAllowed
    {
      get
      {
        return _IsolatedStoragePermissionAttribute.UsageAllowed;
      }
      set
      {
        _IsolatedStoragePermissionAttribute.UsageAllowed = value;
      }
    }

    [DispId(2)]
    public System.Security.Permissions.SecurityAction Action
    {
      get
      {
        return _IsolatedStoragePermissionAttribute.Action;
      }
      set
      {
        _IsolatedStoragePermissionAttribute.Action = value;
      }
    }

    [DispId(3)]
    public bool Unrestricted
    {
      get
      {
        return _IsolatedStoragePermissionAttribute.Unrestricted;
      }
      set
      {
        _IsolatedStoragePermissionAttribute.Unrestricted = value;
      }
    }

    [DispId(4)]
    public object TypeId
    {
      get
      {
        return _IsolatedStoragePermissionAttribute.TypeId;
      }
    }

    /// <summary>
    /// Same value as TypeId, but boxed in ClrObject for clients that cannot consume a raw object.
    /// It has a separate DispId because a property cannot be overloaded by return type.
    /// </summary>
    [DispId(5)]
    public ClrObject TypeId_
    {
      get
      {
        return ClrUtils.AsClrObject(_IsolatedStoragePermissionAttribute.TypeId);
      }
    }

    [DispId(6)]
    public IPermission CreatePermission()
    {
      return ClrUtils.Wrap<IPermission>(_IsolatedStoragePermissionAttribute.CreatePermission());
    }

    [DispId(7)]
    public override bool Equals(object obj)
    {
      // Equality is decided by the wrapped attribute. The argument is unwrapped first, so two
      // distinct wrappers around equal attributes compare equal. GetHashCode also delegates, which
      // keeps the two consistent.
      return _IsolatedStoragePermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(8)]
    public bool Equals(ClrObject obj)
    {
      // A ClrObject overload with its own DispId, so script clients that pass the generic wrapper
      // reach the same unwrap-then-compare path.
      return _IsolatedStoragePermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(9)]
    public override int GetHashCode()
    {
      return _IsolatedStoragePermissionAttribute.GetHashCode();
    }

    [DispId(10)]
    public bool Match(object obj)
    {
      // Match delegates after unwrapping, so the comparison sees the raw attribute rather than the
      // wrapper.
      return _IsolatedStoragePermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    [DispId(11)]
    public bool Match(ClrObject obj)
    {
      return _IsolatedStoragePermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    [DispId(12)]
    public bool IsDefaultAttribute()
    {
      return _IsolatedStoragePermissionAttribute.IsDefaultAttribute();
    }

    [DispId(13)]
    public override string ToString()
    {
      return _IsolatedStoragePermissionAttribute.ToString();
    }

    [DispId(14)]
    public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
    {
      // Returns a wrapper over the same underlying object, exposing the base type's members. It
      // does not copy, so changes through either wrapper are shared.
      return ClrUtils.Wrap<CodeAccessSecurityAttribute>(_IsolatedStoragePermissionAttribute);
    }

    [DispId(15)]
    public _Attribute AsIAttribute()
    {
      return ClrUtils.Wrap<_Attribute>(_IsolatedStoragePermissionAttribute);
    }

    #region System.Security.Permissions.IsolatedStoragePermissionAttribute Members

    [DispId(16)]
    public new VallaRel.Type GetType()
    {
      // Hides object.GetType so COM clients see the wrapped framework type. GetWrappedType below
      // returns the wrapper's own type. Callers that need the wrapper type must use
      // GetWrappedType, because a call through a variable typed as this class resolves to this
      // method.
      return (VallaRel.Type)_IsolatedStoragePermissionAttribute.GetType();
    }

    [DispId(17)]
    public VallaRel.Type GetWrappedType()
    {
      return (VallaRel.Type)base.GetType();
    }

    [DispId(18)]
    public object Unwrap()
    {
      // Returns the raw framework reference, not a copy. Mutations made through it are visible
      // through this wrapper.
      return _IsolatedStoragePermissionAttribute;
    }

    [DispId(19)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_IsolatedStoragePermissionAttribute);
    }

    [DispId(20)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_IsolatedStoragePermissionAttribute);
    }
    #endregion

  }

  /// <summary>
  /// Controls the ability to create and delete CryptoAPI objects, such as RSA keys.
  /// </summary>
  public class KeyContainerPermission : IClrObject
  {
    private System.Security.Permissions.KeyContainerPermission _KeyContainerPermission;

    /// <summary>
    /// Stores the reference without copying, so the wrapper and any other holder of this framework
    /// object share its state. A null argument is not rejected here.
    /// </summary>
    public KeyContainerPermission(System.Security.Permissions.KeyContainerPermission keyContainerPermission)
    {
      _KeyContainerPermission = keyContainerPermission;
    }

    /// <summary>
    /// Creates a key container permission with the specified flags.
    /// </summary>
    /// <param name="flags">Flags is one or a bitwise combination of the KeyContainerPermissionFlags values.</param>
    public KeyContainerPermission(System.Security.Permissions.KeyContainerPermissionFlags flags)
    {
      _KeyContainerPermission = new System.Security.Permissions.KeyContainerPermission(flags);
    }

    /// <summary>
    /// Creates a new instance of the KeyContainerPermission class with either full or no access to all key containers, as indicated by the specified permission state.
    /// </summary>
    /// <param name="state">PermissionState.Unrestricted for full access, or PermissionState.None for no access.</param>
    public KeyContainerPermission(System.Security.Permissions.PermissionState state)
    {
      _KeyContainerPermission = new System.Security.Permissions.KeyContainerPermission(state);
    }

    /// <summary>
    /// Creates a key container permission with the specified flags and access entries.
    /// </summary>
    /// <param name="flags">Flags is one or a bitwise combination of the KeyContainerPermissionFlags values.</param>
    /// <param name="accessList">The access entries that describe the protected key containers.</param>
    public KeyContainerPermission(System.Security.Permissions.KeyContainerPermissionFlags flags, KeyContainerPermissionAccessEntryArray accessList)
    {
      // The explicit cast converts the library's entry-array wrapper to a framework array. The
      // KeyContainerPermission constructor receives whatever that conversion yields, including
      // null.
      _KeyContainerPermission = new System.Security.Permissions.KeyContainerPermission(
        flags, (System.Security.Permissions.KeyContainerPermissionAccessEntry[])accessList);
    }

    /// <summary>
    /// Any object that is not a KeyContainerPermission underneath ends up inside this wrapper
    /// through the chained constructor. Whether that fails, and how, depends on ClrUtils.UnWrap.
    /// </summary>
    public KeyContainerPermission(CodeAccessPermission codeaccesspermission) : this(ClrUtils.UnWrap<System.Security.Permissions.KeyContainerPermission>(codeaccesspermission)) { }

    public static implicit operator KeyContainerPermission(System.Security.Permissions.KeyContainerPermission keyContainerPermission)
    {
      return keyContainerPermission != null ? new KeyContainerPermission(keyContainerPermission) : null;
    }

    public static implicit operator System.Security.Permissions.KeyContainerPermission(KeyContainerPermission keyContainerPermission)
    {
      return keyContainerPermission != null ? keyContainerPermission._KeyContainerPermission : null;
    }

    public static implicit operator KeyContainerPermission(ClrObject rObject)
    {
      // Direct cast: a ClrObject wrapping a different type throws InvalidCastException. A null
      // ClrObject gives a null wrapper, not an empty permission.
      return rObject != null ? new KeyContainerPermission((System.Security.Permissions.KeyContainerPermission)ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject(KeyContainerPermission keyContainerPermission)
    {
      return keyContainerPermission != null ? ClrUtils.AsClrObject(keyContainerPermission._KeyContainerPermission) : null;
    }

    /// <summary>
    /// Gets the flags that have been set for this key container permission.
    /// </summary>
    /// 
    /// <returns>
    /// One of the KeyContainerPermissionFlags values. The default is NoFlags.
    /// </returns>
    [DispId(0)]
    public System.Security.Permissions.KeyContainerPermissionFlags Flags
    {
      get
      {
        return _KeyContainerPermission.Flags;
      }
    }

    /// <summary>
    /// Gets a collection that describes all key containers protected by this permission.
    /// </summary>
    /// <returns>
    /// A list of access control entries that define the key containers protected by this permission.
    /// </returns>
    [DispId(1)]
    public KeyContainerPermissionAccessEntryCollection AccessEntries
    {
      get
      {
        // The framework collection is converted to the library's collection wrapper by an explicit
        // conversion. Reads go through the wrapped permission each time, so the result reflects
        // its current entries.
        return (KeyContainerPermissionAccessEntryCollection)_KeyContainerPermission.AccessEntries;
      }
    }

    /// <summary>
    /// Reconstructs a KeyContainerPermission instance from an XML encoding.
    /// </summary>
    /// 
    /// <param name="securityElement">The XML encoding to use to reconstruct the key container permission.
    ///             </param><exception cref="T:System.ArgumentNullException"><paramref name="securityElement"/> is null.
    ///             </exception><exception cref="T:System.ArgumentException">The parameter is not a valid permission element.
    ///             -or-
    ///             The <paramref name="securityElement"/> version number is not valid.
    ///             -or-
    ///             The version number of the <paramref name="securityElement"/> is not supported.
    ///             -or-
    ///             The tag name of the <paramref name="securityElement"/> is not the class name.</exception>
    [DispId(2)]
    public void FromXml(SecurityElement securityElement)
    {
      // The library SecurityElement is converted to the framework type before the call. The
      // framework's null and format checks then apply to the converted value.
      _KeyContainerPermission.FromXml((System.Security.SecurityElement)securityElement);
    }

    /// <summary>
    /// Returns a value that reports whether the current key container permission instance is unrestricted.
    /// </summary>
    /// 
    /// <returns>
    /// true if the key container permission is unrestricted; otherwise, false.
    /// </returns>
    [DispId(3)]
    public bool IsUnrestricted()
    {
      return _KeyContainerPermission.IsUnrestricted();
    }

    /// <summary>
    /// Determines whether the current key container permission instance is a subset of the specified key container permission.
    /// </summary>
    /// <param name="target">The key container permission to be compared with the current key container permission instance. <paramref name="target"/> must be of the same type as the current instance.
    ///             </param>
    /// <returns>
    /// true if the current key container permission instance is a subset of <paramref name="target"/>; otherwise, false.
    /// </returns>
    [DispId(4)]
    public bool IsSubsetOf(IPermission target)
    {
      // The target is unwrapped to the framework IPermission before delegation, because the
      // framework compares against its own types. The result is a plain bool, so it needs no
      // wrapping.
      return _KeyContainerPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));
    }

    /// <summary>
    /// Determines the intersection of the current key container permission instance with the specified key container permission.
    /// </summary>
    /// <param name="target">The key container permission to intersect with the current key container permission instance. <paramref name="target"/> must be of the same type as the current instance.
    ///             </param>
    /// <returns>
    /// A permission that represents the intersection of the current key container permission instance with <paramref name="target"/>.
    /// </returns>
    [DispId(5)]
    public IPermission Intersect(IPermission target)
    {
      // The target is unwrapped going in and the result is wrapped coming out, so COM clients
      // never handle raw framework permissions.
      return ClrUtils.Wrap<IPermission>(_KeyContainerPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
    }

    /// <summary>
    /// Determines the union of the current key container permission instance with the specified key container permission.
    /// </summary>
    /// <param name="target">The key container permission to union with the current key container permission instance. <paramref name="target"/> must be of the same type as the current instance.
    ///             </param>
    /// <returns>
    /// A permission that represents the union of the current key container permission instance with <paramref name="target"/>.
    /// </returns>
    [DispId(6)]
    public IPermission Union(IPermission target)
    {
      // Same unwrap-in, wrap-out pattern as Intersect.
      return ClrUtils.Wrap<IPermission>(_KeyContainerPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target)));
    }

    /// <summary>
    /// Creates a copy of the current key container permission instance.
    /// </summary>
    /// 
    /// <returns>
    /// A copy of the current key container permission instance.
    /// </returns>
    [DispId(7)]
    public IPermission Copy()
    {
      // Copy produces a new framework object, which is then wrapped. Changes to the copy do not
      // reach this wrapper's permission.
      return ClrUtils.Wrap<IPermission>(_KeyContainerPermission.Copy());
    }

    /// <summary>
    /// Creates an XML encoding of the key container permission and its current state.
    /// </summary>
    /// 
    /// <returns>
    /// An XML encoding of the key container permission instance.
    /// </returns>
    [DispId(8)]
    public SecurityElement ToXml()
    {
      // The framework SecurityElement is converted to the library wrapper by an explicit
      // conversion.
      return (SecurityElement)_KeyContainerPermission.ToXml();
    }

    /// <summary>
    /// Forces a security exception at run time if not all callers higher in the call stack have been granted this permission.
    /// </summary>
    [DispId(9)]
    public void Demand()
    {
      _KeyContainerPermission.Demand();
    }

    /// <summary>
    /// Declares that the calling code can access the resource protected by this permission.
    /// </summary>
    /// <exception cref="T:System.InvalidOperationException">The permission has already been asserted.</exception>
    [DispId(10)]
    public void Assert()
    {
      // Assert, Demand and PermitOnly act on the stack walk from the point of this call inside the
      // wrapper. Stack-walk modifiers such as Assert apply to the frame that calls them, which
      // here is this method rather than the COM client.
      _KeyContainerPermission.Assert();
    }

    /// <summary>
    /// Prevents access to any resource except for resources that you explicitly specify in this permission.
    /// </summary>
    [DispId(11)]
    public void PermitOnly()
    {
      _KeyContainerPermission.PermitOnly();
    }

    [DispId(12)]
    public override string ToString()
    {
      return _KeyContainerPermission.ToString();
    }

    [DispId(13)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped before comparison, so wrapper-to-wrapper and wrapper-to-raw
      // comparisons both reach the framework's Equals. GetHashCode delegates to the same object to
      // stay consistent with this.
      return _KeyContainerPermission.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(14)]
    public bool Equals(ClrObject obj)
    {
      return _KeyContainerPermission.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(15)]
    public override int GetHashCode()
    {
      return _KeyContainerPermission.GetHashCode();
    }

    #region System.Security.Permissions.KeyContainerPermission Members

    [DispId(16)]
    public CodeAccessPermission AsCodeAccessPermission()
    {
      // Returns another wrapper over the same framework object, exposing the members of the base
      // class or interface. It does not copy.
      return ClrUtils.Wrap<CodeAccessPermission>(_KeyContainerPermission);
    }

    [DispId(17)]
    public IPermission AsIPermission()
    {
      return ClrUtils.Wrap<IPermission>(_KeyContainerPermission);
    }

    [DispId(18)]
    public ISecurityEncodable AsISecurityEncodable()
    {
      return ClrUtils.Wrap<ISecurityEncodable>(_KeyContainerPermission);
    }

    [DispId(19)]
    public IStackWalk AsIStackWalk()
    {
      return ClrUtils.Wrap<IStackWalk>(_KeyContainerPermission);
    }

    [DispId(20)]
    public IUnrestrictedPermission AsIUnrestrictedPermission()
    {
      return ClrUtils.Wrap<IUnrestrictedPermission>(_KeyContainerPermission);
    }

    [DispId(21)]
    public new VallaRel.Type GetType()
    {
      // Hides object.GetType so COM clients see the wrapped framework type. GetWrappedType below
      // returns the wrapper's own type. Callers that need the wrapper type must use
      // GetWrappedType, because a call through a variable typed as this class resolves to this
      // method.
      return (VallaRel.Type)_KeyContainerPermission.GetType();
    }

    [DispId(22)]
    public VallaRel.Type GetWrappedType()
    {
      return (VallaRel.Type)base.GetType();
    }

    [DispId(23)]
    public object Unwrap()
    {
      // Returns the raw framework reference, not a copy. Mutations made through it are visible
      // through this wrapper.
      return _KeyContainerPermission;
    }

    [DispId(24)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_KeyContainerPermission);
    }

    [DispId(25)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_KeyContainerPermission);
    }
    #endregion
  }
}
