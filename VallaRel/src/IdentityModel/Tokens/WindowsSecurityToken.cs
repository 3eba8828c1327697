/*
 * Wraps a framework Windows security token and forwards identity, validity-time and key members to
 * one held instance, rewrapping the key collection. Constructors either adopt an existing
 * framework token, build one from a WindowsIdentity with an optional id and authentication type,
 * or recover one from a general SecurityToken wrapper. The generic key-clause methods are invoked
 * by name through a lazily created ClrObject handle, because their type argument is a runtime
 * Type. Implicit conversions connect the wrapper, the framework type and the ClrObject handle,
 * mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Security.Principal;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Selectors;
namespace VallaRel.IdentityModel.Tokens
{
  public class WindowsSecurityToken: IClrObject
  {
    private System.IdentityModel.Tokens.WindowsSecurityToken _WindowsSecurityToken;
    /// <summary>
    /// Adopts the given framework token by reference and creates no new token.
    /// </summary>
    public WindowsSecurityToken(System.IdentityModel.Tokens.WindowsSecurityToken windowsSecurityToken)
    {
      _WindowsSecurityToken = windowsSecurityToken;
    }
    /// <summary>
    /// Builds a new framework token from the identity.
    /// </summary>
    public WindowsSecurityToken(WindowsIdentity windowsIdentity)
    {
      _WindowsSecurityToken = new System.IdentityModel.Tokens.WindowsSecurityToken(windowsIdentity);
    }
    /// <summary>
    /// The id and authenticationType overloads hand those values to the framework constructor, and
    /// Id and AuthenticationType later return them.
    /// </summary>
    public WindowsSecurityToken(WindowsIdentity windowsIdentity, string id)
    {
      _WindowsSecurityToken = new System.IdentityModel.Tokens.WindowsSecurityToken(windowsIdentity, id);
    }
    public WindowsSecurityToken(WindowsIdentity windowsIdentity, string id, string authenticationType)
    {
      _WindowsSecurityToken = new System.IdentityModel.Tokens.WindowsSecurityToken(windowsIdentity, id, authenticationType);
    }
    /// <summary>
    /// Recovers the framework Windows token from a SecurityToken wrapper through ClrUtils.UnWrap,
    /// then adopts it through the first constructor.
    /// </summary>
    public WindowsSecurityToken(SecurityToken securitytoken): this(ClrUtils.UnWrap<System.IdentityModel.Tokens.WindowsSecurityToken>(securitytoken))
    {

    }
    public static implicit operator WindowsSecurityToken(System.IdentityModel.Tokens.WindowsSecurityToken windowsSecurityToken)
    {
      return windowsSecurityToken != null ? new WindowsSecurityToken(windowsSecurityToken) : null;
    }
    public static implicit operator System.IdentityModel.Tokens.WindowsSecurityToken(WindowsSecurityToken windowsSecurityToken)
    {
      return windowsSecurityToken != null ? windowsSecurityToken._WindowsSecurityToken : null;
    }
    public static implicit operator WindowsSecurityToken(ClrObject rObject)
    {
      // Unwraps the handle and casts to the framework Windows token type, so a handle holding
      // another non-null type throws InvalidCastException.
      return rObject != null ? new WindowsSecurityToken((System.IdentityModel.Tokens.WindowsSecurityToken)ClrUtils.UnwrapObject(rObject)) : null;
    }
    public static implicit operator ClrObject(WindowsSecurityToken windowsSecurityToken)
    {
      return windowsSecurityToken != null ? windowsSecurityToken._WindowsSecurityToken.AsClrObject() : null;
    }
    /// <summary>
    /// Caches the ClrObject handle for the wrapped token and stays null until _instance is first
    /// read.
    /// </summary>
    private ClrObject _Instance;
    internal ClrObject _instance
    {
      get
      {
        // Builds the handle on first use only, so the generic invocations below all go through one
        // handle per wrapper.
        if(_Instance == null)
        {
          _Instance = AsClrObject();
        }
        return _Instance;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    public string Id
    {
      get{
        return _WindowsSecurityToken.Id;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public string AuthenticationType
    {
      get{
        return _WindowsSecurityToken.AuthenticationType;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    public DateTime ValidFrom
    {
      // Read from the framework token on each access, as is ValidTo, since the wrapper keeps no
      // copy of either time.
      get{
        return _WindowsSecurityToken.ValidFrom;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    public DateTime ValidTo
    {
      get{
        return _WindowsSecurityToken.ValidTo;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    public WindowsIdentity WindowsIdentity
    {
      get{
        return _WindowsSecurityToken.WindowsIdentity;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    public GenericReadOnlyCollection SecurityKeys
    {
      get{
        // Passes the framework key collection through Wrap as a GenericReadOnlyCollection on every
        // read.
        return _WindowsSecurityToken.SecurityKeys.Wrap<GenericReadOnlyCollection>();
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    public void Dispose()
    {
      // Disposes the wrapped framework token itself, which every other reference to that same
      // token also sees.
      _WindowsSecurityToken.Dispose();
    }
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    public bool CanCreateKeyIdentifierClause(Type T)
    {
      // ClrUtils.CreateTypeArray turns T into the type-argument array, so the framework's generic
      // method is invoked by name for a type chosen at run time.
      return _instance.InvokeGenericMethod<bool>("CanCreateKeyIdentifierClause", ClrUtils.CreateTypeArray(T));
    }
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public object CreateKeyIdentifierClause(Type T)
    {
      return _instance.InvokeGenericMethod<object>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(T));
    }
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    public ClrObject CreateKeyIdentifierClause_(Type T)
    {
      // Makes the same named call as CreateKeyIdentifierClause, but asks for a ClrObject result
      // and passes an extra null TypeArray argument.
      return _instance.InvokeGenericMethod<ClrObject>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(T), (TypeArray)null);
    }
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    public bool MatchesKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
    {
      return _WindowsSecurityToken.MatchesKeyIdentifierClause(keyIdentifierClause);
    }
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    public SecurityKey ResolveKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
    {
      return _WindowsSecurityToken.ResolveKeyIdentifierClause(keyIdentifierClause);
    }
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    public override string ToString()
    {
      return _WindowsSecurityToken.ToString();
    }
    [System.Runtime.InteropServices.DispIdAttribute(13)]
    public override bool Equals(object obj)
    {
      // Equality follows the wrapped framework token compared with the unwrapped argument, not
      // this wrapper's reference.
      return _WindowsSecurityToken.Equals(obj.UnwrapObject());
    }
    [System.Runtime.InteropServices.DispIdAttribute(14)]
    public bool Equals(ClrObject obj)
    {
      return _WindowsSecurityToken.Equals(obj.UnwrapObject());
    }
    [System.Runtime.InteropServices.DispIdAttribute(15)]
    public override int GetHashCode()
    {
      // Hashes the wrapped token, matching the object that Equals compares.
      return _WindowsSecurityToken.GetHashCode();
    }
    [System.Runtime.InteropServices.DispIdAttribute(16)]
    public SecurityToken AsSecurityToken()
    {
      // Presents the same token under the SecurityToken wrapper type, the type the last
      // constructor accepts.
      return _WindowsSecurityToken.Wrap<SecurityToken>();
    }
    [System.Runtime.InteropServices.DispIdAttribute(17)]
    public IDisposable AsIDisposable()
    {
      return _WindowsSecurityToken.Wrap<IDisposable>();
    }
    [System.Runtime.InteropServices.DispIdAttribute(18)]
    public Type GetType()
    {
      // Hides object.GetType and returns the framework token's type, while GetWrappedType returns
      // this wrapper's class.
      return _WindowsSecurityToken.GetType();
    }
    [System.Runtime.InteropServices.DispIdAttribute(19)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }
    [System.Runtime.InteropServices.DispIdAttribute(20)]
    public object Unwrap()
    {
      // Returns the held framework token itself, not a copy, so callers share its state and its
      // disposal.
      return _WindowsSecurityToken;
    }
    [System.Runtime.InteropServices.DispIdAttribute(21)]
    public IntPtr AsPointer()
    {
      return _WindowsSecurityToken.AsPointer();
    }
    [System.Runtime.InteropServices.DispIdAttribute(22)]
    public ClrObject AsClrObject()
    {
      return _WindowsSecurityToken.AsClrObject();
    }
  }
}
