/*
 * Wraps a framework issuer token resolver and forwards every call to the one framework instance it
 * holds, with a fixed COM dispatch ID on each exposed member. Implicit conversions move values
 * between the wrapper, the framework type and the ClrObject handle, and null maps to null in each
 * direction. The Try methods carry out-parameter results from the framework types over to the
 * wrapper-side types. The As methods present the same held instance under a base-type or interface
 * view. A second class exposes the framework resolver's static default certificate store name and
 * location as instance properties.
 */
using System;
using System.IdentityModel.Tokens;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Xml;
using VallaRel.Common;
using VallaRel.IdentityModel.Configuration;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;
namespace VallaRel.IdentityModel.Tokens
{
  /// <summary>
  /// Holds one framework resolver, which only the constructors assign, and every member
  /// dereferences it, so a wrapper built around null throws NullReferenceException on its first
  /// member call rather than at construction.
  /// </summary>
  public class IssuerTokenResolver: IClrObject
  {
    private System.IdentityModel.Tokens.IssuerTokenResolver _IssuerTokenResolver;
    /// <summary>
    /// Adopts the given framework resolver by reference, so state changes made through either
    /// reference are visible through both.
    /// </summary>
    public IssuerTokenResolver(System.IdentityModel.Tokens.IssuerTokenResolver issuerTokenResolver)
    {
      _IssuerTokenResolver = issuerTokenResolver;
    }
    /// <summary>
    /// Creates a fresh framework resolver with the framework's own defaults.
    /// </summary>
    public IssuerTokenResolver()
    {
      _IssuerTokenResolver = new System.IdentityModel.Tokens.IssuerTokenResolver();
    }
    /// <summary>
    /// Hands wrappedTokenResolver to the framework constructor, and WrappedTokenResolver later
    /// reports it.
    /// </summary>
    public IssuerTokenResolver(SecurityTokenResolver wrappedTokenResolver)
    {
      _IssuerTokenResolver = new System.IdentityModel.Tokens.IssuerTokenResolver(wrappedTokenResolver);
    }
    public static implicit operator IssuerTokenResolver(System.IdentityModel.Tokens.IssuerTokenResolver issuerTokenResolver)
    {
      // Each conversion allocates a new wrapper, so converting the same framework object twice
      // yields two distinct wrapper references.
      return issuerTokenResolver != null ? new IssuerTokenResolver(issuerTokenResolver) : null;
    }
    public static implicit operator System.IdentityModel.Tokens.IssuerTokenResolver(IssuerTokenResolver issuerTokenResolver)
    {
      return issuerTokenResolver != null ? issuerTokenResolver._IssuerTokenResolver : null;
    }
    public static implicit operator IssuerTokenResolver(ClrObject rObject)
    {
      // Unwraps the handle and casts the result to the framework resolver type, so a handle
      // holding any other non-null type throws InvalidCastException here.
      return rObject != null ? new IssuerTokenResolver((System.IdentityModel.Tokens.IssuerTokenResolver)ClrUtils.UnwrapObject(rObject)) : null;
    }
    public static implicit operator ClrObject(IssuerTokenResolver issuerTokenResolver)
    {
      return issuerTokenResolver != null ? issuerTokenResolver._IssuerTokenResolver.AsClrObject() : null;
    }
    /// <summary>
    /// DispId values give each member a fixed dispatch identifier for late-bound COM callers, and
    /// renumbering them changes which member existing dispatch callers reach.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    public SecurityTokenResolver WrappedTokenResolver
    {
      get{
        return _IssuerTokenResolver.WrappedTokenResolver;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public SecurityToken ResolveToken(SecurityKeyIdentifier keyIdentifier)
    {
      return _IssuerTokenResolver.ResolveToken(keyIdentifier);
    }
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    public bool TryResolveToken(SecurityKeyIdentifier keyIdentifier, out SecurityToken token)
    {
      token = default(SecurityToken);
      // An out argument must match the parameter type exactly, so the framework call needs a local
      // of the framework token type, and the following assignment converts that local into the
      // wrapper-side type.
      System.IdentityModel.Tokens.SecurityToken token_ = default(System.IdentityModel.Tokens.SecurityToken);
      bool z = _IssuerTokenResolver.TryResolveToken(keyIdentifier, out token_);
      token = token_;
      return z;
    }
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    public SecurityToken ResolveToken(SecurityKeyIdentifierClause keyIdentifierClause)
    {
      return _IssuerTokenResolver.ResolveToken(keyIdentifierClause);
    }
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    public bool TryResolveToken(SecurityKeyIdentifierClause keyIdentifierClause, out SecurityToken token)
    {
      token = default(SecurityToken);
      System.IdentityModel.Tokens.SecurityToken token_ = default(System.IdentityModel.Tokens.SecurityToken);
      // Uses the same out-parameter bridging as the identifier overload, here with a single key
      // identifier clause.
      bool z = _IssuerTokenResolver.TryResolveToken(keyIdentifierClause, out token_);
      token = token_;
      return z;
    }
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    public SecurityKey ResolveSecurityKey(SecurityKeyIdentifierClause keyIdentifierClause)
    {
      return _IssuerTokenResolver.ResolveSecurityKey(keyIdentifierClause);
    }
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    public bool TryResolveSecurityKey(SecurityKeyIdentifierClause keyIdentifierClause, out SecurityKey key)
    {
      key = default(SecurityKey);
      // Uses the same out-parameter bridging as TryResolveToken, but for the framework key type.
      System.IdentityModel.Tokens.SecurityKey key_ = default(System.IdentityModel.Tokens.SecurityKey);
      bool z = _IssuerTokenResolver.TryResolveSecurityKey(keyIdentifierClause, out key_);
      key = key_;
      return z;
    }
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    public void LoadCustomConfiguration(XmlNodeList nodelist)
    {
      _IssuerTokenResolver.LoadCustomConfiguration(nodelist);
    }
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public override string ToString()
    {
      return _IssuerTokenResolver.ToString();
    }
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    public override bool Equals(object obj)
    {
      // Compares the held framework resolver with whatever UnwrapObject yields for the argument,
      // so equality follows the wrapped object rather than this wrapper's reference.
      return _IssuerTokenResolver.Equals(obj.UnwrapObject());
    }
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    public bool Equals(ClrObject obj)
    {
      return _IssuerTokenResolver.Equals(obj.UnwrapObject());
    }
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    public override int GetHashCode()
    {
      // Hashes the wrapped resolver, which keeps the hash tied to the same object that Equals
      // compares.
      return _IssuerTokenResolver.GetHashCode();
    }
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    public SecurityTokenResolver AsSecurityTokenResolver()
    {
      // Passes the same wrapped instance to Wrap under the base resolver type and creates no new
      // resolver.
      return _IssuerTokenResolver.Wrap<SecurityTokenResolver>();
    }
    [System.Runtime.InteropServices.DispIdAttribute(13)]
    public ICustomIdentityConfiguration AsICustomIdentityConfiguration()
    {
      return _IssuerTokenResolver.Wrap<ICustomIdentityConfiguration>();
    }
    [System.Runtime.InteropServices.DispIdAttribute(14)]
    public Type GetType()
    {
      // Hides object.GetType and reports the wrapped framework type, while GetWrappedType reports
      // this wrapper's own class through the base call.
      return _IssuerTokenResolver.GetType();
    }
    [System.Runtime.InteropServices.DispIdAttribute(15)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }
    [System.Runtime.InteropServices.DispIdAttribute(16)]
    public object Unwrap()
    {
      // Returns the held framework resolver itself, not a copy.
      return _IssuerTokenResolver;
    }
    [System.Runtime.InteropServices.DispIdAttribute(17)]
    public IntPtr AsPointer()
    {
      return _IssuerTokenResolver.AsPointer();
    }
    [System.Runtime.InteropServices.DispIdAttribute(18)]
    public ClrObject AsClrObject()
    {
      return _IssuerTokenResolver.AsClrObject();
    }
  }
  /// <summary>
  /// Has no state, and each of its properties reads a static member of the framework resolver
  /// class.
  /// </summary>
  public class IssuerTokenResolverHelper
  {
    public IssuerTokenResolverHelper()
    {
      
    }
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    public StoreName DefaultStoreName
    {
      get{
        return System.IdentityModel.Tokens.IssuerTokenResolver.DefaultStoreName;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public StoreLocation DefaultStoreLocation
    {
      get{
        return System.IdentityModel.Tokens.IssuerTokenResolver.DefaultStoreLocation;
      }
    }
  }
}
