/*
 * Wraps a framework Kerberos receiver token and forwards its properties and methods to one held
 * instance, rewrapping results such as the key collection into wrapper types. Implicit conversions
 * link the wrapper, the framework type and the ClrObject handle, mapping null to null. Generic
 * framework methods that need a type argument are invoked by name through a lazily cached
 * ClrObject handle, because a runtime Type cannot be written as a compile-time generic argument.
 * As methods expose the same instance as the Windows token wrapper or as IDisposable.
 */
using System;
using System.IdentityModel.Tokens;
using VallaRel.Security.Principal;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
namespace VallaRel.IdentityModel.Tokens
{
  public class KerberosReceiverSecurityToken: IClrObject
  {
    private System.IdentityModel.Tokens.KerberosReceiverSecurityToken _KerberosReceiverSecurityToken;
    /// <summary>
    /// Adopts an existing framework token by reference and creates no new token.
    /// </summary>
    public KerberosReceiverSecurityToken(System.IdentityModel.Tokens.KerberosReceiverSecurityToken kerberosReceiverSecurityToken)
    {
      _KerberosReceiverSecurityToken = kerberosReceiverSecurityToken;
    }
    /// <summary>
    /// Builds a new framework token from the request bytes.
    /// </summary>
    public KerberosReceiverSecurityToken(ByteArray request)
    {
      _KerberosReceiverSecurityToken = new System.IdentityModel.Tokens.KerberosReceiverSecurityToken(request);
    }
    /// <summary>
    /// The id and valueTypeUri overloads pass those values to the framework constructor, and Id and
    /// ValueTypeUri later return them.
    /// </summary>
    public KerberosReceiverSecurityToken(ByteArray request, string id)
    {
      _KerberosReceiverSecurityToken = new System.IdentityModel.Tokens.KerberosReceiverSecurityToken(request, id);
    }
    public KerberosReceiverSecurityToken(ByteArray request, string id, string valueTypeUri)
    {
      _KerberosReceiverSecurityToken = new System.IdentityModel.Tokens.KerberosReceiverSecurityToken(request, id, valueTypeUri);
    }
    /// <summary>
    /// Recovers the framework Kerberos token from a Windows token wrapper through ClrUtils.UnWrap,
    /// then adopts it through the first constructor, so no new framework token is built.
    /// </summary>
    public KerberosReceiverSecurityToken(WindowsSecurityToken windowssecuritytoken): this(ClrUtils.UnWrap<System.IdentityModel.Tokens.KerberosReceiverSecurityToken>(windowssecuritytoken))
    {

    }
    public static implicit operator KerberosReceiverSecurityToken(System.IdentityModel.Tokens.KerberosReceiverSecurityToken kerberosReceiverSecurityToken)
    {
      return kerberosReceiverSecurityToken != null ? new KerberosReceiverSecurityToken(kerberosReceiverSecurityToken) : null;
    }
    public static implicit operator System.IdentityModel.Tokens.KerberosReceiverSecurityToken(KerberosReceiverSecurityToken kerberosReceiverSecurityToken)
    {
      return kerberosReceiverSecurityToken != null ? kerberosReceiverSecurityToken._KerberosReceiverSecurityToken : null;
    }
    public static implicit operator KerberosReceiverSecurityToken(ClrObject rObject)
    {
      // Unwraps the handle and casts to the framework Kerberos type, so a handle holding a
      // different non-null type throws InvalidCastException.
      return rObject != null ? new KerberosReceiverSecurityToken((System.IdentityModel.Tokens.KerberosReceiverSecurityToken)ClrUtils.UnwrapObject(rObject)) : null;
    }
    public static implicit operator ClrObject(KerberosReceiverSecurityToken kerberosReceiverSecurityToken)
    {
      return kerberosReceiverSecurityToken != null ? kerberosReceiverSecurityToken._KerberosReceiverSecurityToken.AsClrObject() : null;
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
        // The handle is built on the first read only, and later reads reuse it, so all generic
        // invocations on this wrapper go through one handle.
        if(_Instance == null)
        {
          _Instance = AsClrObject();
        }
        return _Instance;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    public GenericReadOnlyCollection SecurityKeys
    {
      get{
        // Passes the framework key collection through Wrap as a GenericReadOnlyCollection on every
        // read.
        return _KerberosReceiverSecurityToken.SecurityKeys.Wrap<GenericReadOnlyCollection>();
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public SymmetricSecurityKey SecurityKey
    {
      get{
        return _KerberosReceiverSecurityToken.SecurityKey;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    public DateTime ValidFrom
    {
      get{
        return _KerberosReceiverSecurityToken.ValidFrom;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    public DateTime ValidTo
    {
      get{
        return _KerberosReceiverSecurityToken.ValidTo;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    public WindowsIdentity WindowsIdentity
    {
      get{
        return _KerberosReceiverSecurityToken.WindowsIdentity;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    public string ValueTypeUri
    {
      get{
        return _KerberosReceiverSecurityToken.ValueTypeUri;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    public string Id
    {
      get{
        return _KerberosReceiverSecurityToken.Id;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    public string AuthenticationType
    {
      get{
        return _KerberosReceiverSecurityToken.AuthenticationType;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public ByteArray GetRequest()
    {
      return _KerberosReceiverSecurityToken.GetRequest();
    }
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    public bool CanCreateKeyIdentifierClause(Type T)
    {
      // ClrUtils.CreateTypeArray turns T into the type-argument array, so the framework's generic
      // CanCreateKeyIdentifierClause is invoked by name for a type known only at run time.
      return _instance.InvokeGenericMethod<bool>("CanCreateKeyIdentifierClause", ClrUtils.CreateTypeArray(T));
    }
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    public object CreateKeyIdentifierClause(Type T)
    {
      // Returns the created clause as a plain object.
      return _instance.InvokeGenericMethod<object>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(T));
    }
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    public ClrObject CreateKeyIdentifierClause_(Type T)
    {
      // Makes the same named generic call as CreateKeyIdentifierClause, but asks for a ClrObject
      // result and passes an extra null TypeArray argument.
      return _instance.InvokeGenericMethod<ClrObject>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(T), (TypeArray)null);
    }
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    public bool MatchesKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
    {
      return _KerberosReceiverSecurityToken.MatchesKeyIdentifierClause(keyIdentifierClause);
    }
    [System.Runtime.InteropServices.DispIdAttribute(13)]
    public void Dispose()
    {
      // Disposes the wrapped framework token itself, which every other reference to that same
      // token also sees.
      _KerberosReceiverSecurityToken.Dispose();
    }
    [System.Runtime.InteropServices.DispIdAttribute(14)]
    public SecurityKey ResolveKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
    {
      return _KerberosReceiverSecurityToken.ResolveKeyIdentifierClause(keyIdentifierClause);
    }
    [System.Runtime.InteropServices.DispIdAttribute(15)]
    public override string ToString()
    {
      return _KerberosReceiverSecurityToken.ToString();
    }
    [System.Runtime.InteropServices.DispIdAttribute(16)]
    public override bool Equals(object obj)
    {
      // Equality is decided by the wrapped framework token against the unwrapped argument, not by
      // this wrapper's reference.
      return _KerberosReceiverSecurityToken.Equals(obj.UnwrapObject());
    }
    [System.Runtime.InteropServices.DispIdAttribute(17)]
    public bool Equals(ClrObject obj)
    {
      return _KerberosReceiverSecurityToken.Equals(obj.UnwrapObject());
    }
    [System.Runtime.InteropServices.DispIdAttribute(18)]
    public override int GetHashCode()
    {
      // Hashes the wrapped token, so the hash matches the object that Equals compares.
      return _KerberosReceiverSecurityToken.GetHashCode();
    }
    [System.Runtime.InteropServices.DispIdAttribute(19)]
    public WindowsSecurityToken AsWindowsSecurityToken()
    {
      // Presents the same wrapped token under the Windows token wrapper type, which is the type
      // the WindowsSecurityToken-taking constructor accepts.
      return _KerberosReceiverSecurityToken.Wrap<WindowsSecurityToken>();
    }
    [System.Runtime.InteropServices.DispIdAttribute(20)]
    public IDisposable AsIDisposable()
    {
      return _KerberosReceiverSecurityToken.Wrap<IDisposable>();
    }
    [System.Runtime.InteropServices.DispIdAttribute(21)]
    public Type GetType()
    {
      return _KerberosReceiverSecurityToken.GetType();
    }
    [System.Runtime.InteropServices.DispIdAttribute(22)]
    public Type GetWrappedType()
    {
      // Unlike the hiding GetType, the base call reports this wrapper's own class.
      return base.GetType();
    }
    [System.Runtime.InteropServices.DispIdAttribute(23)]
    public object Unwrap()
    {
      // Returns the held framework token itself, so callers share its state and its disposal.
      return _KerberosReceiverSecurityToken;
    }
    [System.Runtime.InteropServices.DispIdAttribute(24)]
    public IntPtr AsPointer()
    {
      return _KerberosReceiverSecurityToken.AsPointer();
    }
    [System.Runtime.InteropServices.DispIdAttribute(25)]
    public ClrObject AsClrObject()
    {
      return _KerberosReceiverSecurityToken.AsClrObject();
    }
  }
}
