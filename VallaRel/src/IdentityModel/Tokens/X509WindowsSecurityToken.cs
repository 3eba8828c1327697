/*
 * Wraps a framework X509WindowsSecurityToken, a certificate paired with a Windows identity, for
 * COM callers with fixed dispatch IDs. Most members forward straight to the stored framework
 * token. The three generic key-identifier members take a runtime Type, which C# cannot use as a
 * compile-time type argument. Those members instead call through a lazily created ClrObject, using
 * InvokeGenericMethod with the method name as a string. Implicit operators convert among the
 * wrapper, the framework type and ClrObject, and null stays null. Dispose forwards to the inner
 * token, so it affects every holder of that token.
 */
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Principal;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Tokens
{
  public class X509WindowsSecurityToken
      : IClrObject
  {
    /// <summary>
    /// The wrapped framework token. It is assigned only in a constructor and shared with any code
    /// that receives it through the implicit operator.
    /// </summary>
    private System.IdentityModel.Tokens.X509WindowsSecurityToken _X509WindowsSecurityToken;
    /// <summary>
    /// Backing store for the cached ClrObject view. It stays null until _instance is first read and
    /// is never cleared afterwards.
    /// </summary>
    private ClrObject _Instance;

    public X509WindowsSecurityToken(System.IdentityModel.Tokens.X509WindowsSecurityToken x509WindowsSecurityToken)
    {
      _X509WindowsSecurityToken = x509WindowsSecurityToken;
    }
    public X509WindowsSecurityToken(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate, VallaRel.Security.Principal.WindowsIdentity windowsIdentity)
    {
      // The certificate and identity wrappers are converted to their framework types and passed
      // on. The framework constructor decides what it accepts.
      _X509WindowsSecurityToken = new System.IdentityModel.Tokens.X509WindowsSecurityToken(certificate, windowsIdentity);
    }
    public X509WindowsSecurityToken(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate, VallaRel.Security.Principal.WindowsIdentity windowsIdentity, string id)
    {
      _X509WindowsSecurityToken = new System.IdentityModel.Tokens.X509WindowsSecurityToken(certificate, windowsIdentity, id);
    }
    public X509WindowsSecurityToken(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate, VallaRel.Security.Principal.WindowsIdentity windowsIdentity, string authenticationType, string id)
    {
      _X509WindowsSecurityToken = new System.IdentityModel.Tokens.X509WindowsSecurityToken(certificate, windowsIdentity, authenticationType, id);
    }
    #region COM Interface Extensions
    /// <summary>
    /// UnWrap extracts the framework token from an X509SecurityToken wrapper, and the call then
    /// chains to the storing constructor.
    /// </summary>
    public X509WindowsSecurityToken(X509SecurityToken x509securitytoken)
      : this(x509securitytoken.UnWrap<System.IdentityModel.Tokens.X509WindowsSecurityToken>())
    {

    }
    #endregion
    #region Operators
    /// <summary>
    /// Each non-null conversion creates a new wrapper with its own empty cache. The first generic
    /// call on each wrapper builds that wrapper's ClrObject again.
    /// </summary>
    public static implicit operator X509WindowsSecurityToken(System.IdentityModel.Tokens.X509WindowsSecurityToken x509WindowsSecurityToken)
    {
      if (x509WindowsSecurityToken != null)
      {
        return new X509WindowsSecurityToken(x509WindowsSecurityToken);
      }

      return null;
    }
    /// <summary>
    /// Returns the stored token itself, so disposing it through this reference also disposes what
    /// the wrapper uses.
    /// </summary>
    public static implicit operator System.IdentityModel.Tokens.X509WindowsSecurityToken(X509WindowsSecurityToken x509WindowsSecurityToken)
    {
      if (x509WindowsSecurityToken != null)
      {
        return x509WindowsSecurityToken._X509WindowsSecurityToken;
      }

      return null;
    }
    public static implicit operator X509WindowsSecurityToken(ClrObject rObject)
    {
      // A C# cast follows the unwrap, so a ClrObject holding another type throws
      // InvalidCastException.
      return (rObject != null) ? new X509WindowsSecurityToken((System.IdentityModel.Tokens.X509WindowsSecurityToken)rObject.UnwrapObject()) : null;
    }
    public static implicit operator ClrObject(X509WindowsSecurityToken x509WindowsSecurityToken)
    {
      if (x509WindowsSecurityToken != null)
      {
        return x509WindowsSecurityToken._X509WindowsSecurityToken.AsClrObject();
      }

      return null;
    }
    #endregion
    #region Fields
    /// <summary>
    /// Lazy getter. The first read calls AsClrObject and keeps the result, and every later read
    /// returns the same object. No locking is used, so concurrent first reads may each call
    /// AsClrObject, and the last write is kept.
    /// </summary>
    internal ClrObject _instance
    {
      get
      {
        if (_Instance == null)
        {
          _Instance = AsClrObject();
        }

        return _Instance;
      }
    }
    #endregion
    #region Properties
    /// <summary>Id - 0(0x0)</summary>
    [DispId(0)]
    public VallaRel.Security.Principal.WindowsIdentity WindowsIdentity { get { return _X509WindowsSecurityToken.WindowsIdentity; } }
    /// <summary>Id - 1(0x1)</summary>
    [DispId(1)]
    public string AuthenticationType { get { return _X509WindowsSecurityToken.AuthenticationType; } }
    /// <summary>Id - 2(0x2)</summary>
    [DispId(2)]
    public string Id { get { return _X509WindowsSecurityToken.Id; } }
    /// <summary>Id - 3(0x3)</summary>
    [DispId(3)]
    public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection SecurityKeys { get { return _X509WindowsSecurityToken.SecurityKeys.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(); } }
    /// <summary>Id - 4(0x4)</summary>
    [DispId(4)]
    public System.DateTime ValidFrom { get { return _X509WindowsSecurityToken.ValidFrom; } }
    /// <summary>Id - 5(0x5)</summary>
    [DispId(5)]
    public System.DateTime ValidTo { get { return _X509WindowsSecurityToken.ValidTo; } }
    /// <summary>Id - 6(0x6)</summary>
    [DispId(6)]
    public VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 Certificate { get { return _X509WindowsSecurityToken.Certificate; } }
    #endregion
    #region Methods
    /// <summary>Id - 7(0x7)</summary>
    [DispId(7)]
    public void Dispose()
    {
      // Disposes the inner framework token. The wrapper keeps its reference, and later member
      // calls reach the disposed token.
      _X509WindowsSecurityToken.Dispose();
    }
    /// <summary>Id - 8(0x8)</summary>
    [DispId(8)]
    public bool CanCreateKeyIdentifierClause(Type T)
    {
      // The Type becomes a one-element type array used as the generic argument, and the method is
      // found by its name string. An unknown name or a rejected type fails at run time instead of
      // at compile time.
      return _instance.InvokeGenericMethod<bool>("CanCreateKeyIdentifierClause", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }));
    }
    /// <summary>Id - 9(0x9)</summary>
    [DispId(9)]
    public object CreateKeyIdentifierClause(Type T)
    {
      // Same lookup as CanCreateKeyIdentifierClause, with the result typed as object.
      return _instance.InvokeGenericMethod<object>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }));
    }
    /// <summary>Id - 10(0xa)</summary>
    [DispId(10)]
    public ClrObject CreateKeyIdentifierClause_(Type T)
    {
      // Calls the same generic method as the object-returning version but asks InvokeGenericMethod
      // for a ClrObject, and passes an explicit null TypeArray as an extra argument.
      return _instance.InvokeGenericMethod<ClrObject>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), (TypeArray)null);
    }
    /// <summary>Id - 11(0xb)</summary>
    [DispId(11)]
    public bool MatchesKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
    {
      // The wrapper clause is converted to the framework clause type. The match is decided
      // entirely by the framework token.
      return _X509WindowsSecurityToken.MatchesKeyIdentifierClause(keyIdentifierClause);
    }
    /// <summary>Id - 12(0xc)</summary>
    [DispId(12)]
    public SecurityKey ResolveKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
    {
      // The framework token resolves the key, and its SecurityKey result comes back through a
      // conversion to the wrapper type.
      return _X509WindowsSecurityToken.ResolveKeyIdentifierClause(keyIdentifierClause);
    }
    /// <summary>Id - 13(0xd)</summary>
    [DispId(13)]
    public override string ToString()
    {
      return _X509WindowsSecurityToken.ToString();
    }

    /// <summary>Id - 14(0xe)</summary>
    [DispId(14)]
    public override bool Equals(object obj)
    {
      // Equality uses the framework token's Equals against UnwrapObject of obj.
      return _X509WindowsSecurityToken.Equals(obj.UnwrapObject());
    }

    /// <summary>Id - 15(0xf)</summary>
    [DispId(15)]
    public bool Equals(ClrObject obj)
    {
      return _X509WindowsSecurityToken.Equals(obj.UnwrapObject());
    }
    /// <summary>Id - 16(0x10)</summary>
    [DispId(16)]
    public override int GetHashCode()
    {
      // Forwards to the inner hash so it stays consistent with both Equals overloads.
      return _X509WindowsSecurityToken.GetHashCode();
    }
    /// <summary>Id - 17(0x11)</summary>
    [DispId(17)]
    public X509SecurityToken AsX509SecurityToken()
    {
      // Does the reverse of the X509SecurityToken constructor. It gives a view of the same inner
      // token.
      return _X509WindowsSecurityToken.Wrap<X509SecurityToken>();
    }
    /// <summary>Id - 18(0x12)</summary>
    [DispId(18)]
    public IDisposable AsIDisposable()
    {
      // Wrap returns a view of the same token typed as IDisposable. Disposing through it acts on
      // the shared inner token.
      return _X509WindowsSecurityToken.Wrap<IDisposable>();
    }
    /// <summary>Id - 19(0x13)</summary>
    [DispId(19)]
    public new Type GetType()
    {
      // Through this class, new makes GetType report the framework token type. Through an object
      // reference the wrapper type is still returned.
      return _X509WindowsSecurityToken.GetType();
    }
    /// <summary>Id - 20(0x14)</summary>
    [DispId(20)]
    public Type GetWrappedType()
    {
      // base.GetType() is the wrapper class's own runtime type, not the framework type.
      return base.GetType();
    }
    /// <summary>Id - 21(0x15)</summary>
    [DispId(21)]
    public object Unwrap()
    {
      return _X509WindowsSecurityToken;
    }
    /// <summary>Id - 22(0x16)</summary>
    [DispId(22)]
    public IntPtr AsPointer()
    {
      return _X509WindowsSecurityToken.AsPointer();
    }

    /// <summary>Id - 23(0x17)</summary>
    [DispId(23)]
    public ClrObject AsClrObject()
    {
      // Each call makes a fresh request to the inner token. The _instance getter is the only place
      // that caches the result.
      return _X509WindowsSecurityToken.AsClrObject();
    }
    #endregion
  }
}
