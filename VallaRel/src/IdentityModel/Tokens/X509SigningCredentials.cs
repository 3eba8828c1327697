/*
 * Wraps a framework X509SigningCredentials object in a COM-visible class whose members carry fixed
 * dispatch IDs. Each constructor either stores a framework instance it is given or builds a new
 * one from the same arguments. Every property and method then forwards to that single stored
 * instance. Implicit operators convert between the wrapper, the framework type and ClrObject, and
 * map null to null in each direction. Conversion to the framework type returns the stored
 * reference itself, so the wrapper and whoever receives that reference share one object.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Security.Cryptography.X509Certificates;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Tokens
{
  public class X509SigningCredentials
      : IClrObject
  {
    /// <summary>
    /// The wrapped framework object. It is set once by a constructor and never reassigned, so every
    /// member reads from the same instance. The first constructor stores its argument without a
    /// null check.
    /// </summary>
    private System.IdentityModel.Tokens.X509SigningCredentials _X509SigningCredentials;

    public X509SigningCredentials(System.IdentityModel.Tokens.X509SigningCredentials x509SigningCredentials)
    {
      _X509SigningCredentials = x509SigningCredentials;
    }
    /// <summary>
    /// The wrapper certificate is passed straight to the framework constructor, which relies on a
    /// conversion to the framework certificate type.
    /// </summary>
    public X509SigningCredentials(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
    {
      _X509SigningCredentials = new System.IdentityModel.Tokens.X509SigningCredentials(certificate);
    }
    public X509SigningCredentials(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate, string signatureAlgorithm, string digestAlgorithm)
    {
      _X509SigningCredentials = new System.IdentityModel.Tokens.X509SigningCredentials(certificate, signatureAlgorithm, digestAlgorithm);
    }
    public X509SigningCredentials(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate, SecurityKeyIdentifier ski)
    {
      _X509SigningCredentials = new System.IdentityModel.Tokens.X509SigningCredentials(certificate, ski);
    }
    /// <summary>
    /// The key identifier and both algorithm strings are passed on unchanged, with no checks here.
    /// </summary>
    public X509SigningCredentials(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate, SecurityKeyIdentifier ski, string signatureAlgorithm, string digestAlgorithm)
    {
      _X509SigningCredentials = new System.IdentityModel.Tokens.X509SigningCredentials(certificate, ski, signatureAlgorithm, digestAlgorithm);
    }
    #region COM Interface Extensions
    /// <summary>
    /// UnWrap pulls the framework object out of a SigningCredentials wrapper, and the call then
    /// chains to the storing constructor, so no second framework object is built.
    /// </summary>
    public X509SigningCredentials(SigningCredentials signingcredentials)
      : this(signingcredentials.UnWrap<System.IdentityModel.Tokens.X509SigningCredentials>())
    {

    }
    #endregion
    #region Operators
    /// <summary>
    /// Each non-null conversion allocates a new wrapper. Converting the same framework object twice
    /// gives two distinct wrappers, which compare equal only through Equals and not by reference.
    /// </summary>
    public static implicit operator X509SigningCredentials(System.IdentityModel.Tokens.X509SigningCredentials x509SigningCredentials)
    {
      if (x509SigningCredentials != null)
      {
        return new X509SigningCredentials(x509SigningCredentials);
      }

      return null;
    }
    /// <summary>
    /// Returns the stored field itself, so later use of the result acts on the same object this
    /// wrapper holds.
    /// </summary>
    public static implicit operator System.IdentityModel.Tokens.X509SigningCredentials(X509SigningCredentials x509SigningCredentials)
    {
      if (x509SigningCredentials != null)
      {
        return x509SigningCredentials._X509SigningCredentials;
      }

      return null;
    }
    /// <summary>
    /// A C# cast is applied to the unwrapped value, so a ClrObject holding some other type throws
    /// InvalidCastException instead of yielding null.
    /// </summary>
    public static implicit operator X509SigningCredentials(ClrObject rObject)
    {
      return (rObject != null) ? new X509SigningCredentials((System.IdentityModel.Tokens.X509SigningCredentials)rObject.UnwrapObject()) : null;
    }
    public static implicit operator ClrObject(X509SigningCredentials x509SigningCredentials)
    {
      if (x509SigningCredentials != null)
      {
        return x509SigningCredentials._X509SigningCredentials.AsClrObject();
      }

      return null;
    }
    #endregion
    #region Properties
    /// <summary>Id - 0(0x0)</summary>
    [DispId(0)]
    public X509Certificate2 Certificate { get { return _X509SigningCredentials.Certificate; } }
    /// <summary>Id - 1(0x1)</summary>
    [DispId(1)]
    public string DigestAlgorithm { get { return _X509SigningCredentials.DigestAlgorithm; } }
    /// <summary>Id - 2(0x2)</summary>
    [DispId(2)]
    public string SignatureAlgorithm { get { return _X509SigningCredentials.SignatureAlgorithm; } }
    /// <summary>Id - 3(0x3)</summary>
    [DispId(3)]
    public SecurityKey SigningKey { get { return _X509SigningCredentials.SigningKey; } }
    /// <summary>Id - 4(0x4)</summary>
    [DispId(4)]
    public SecurityKeyIdentifier SigningKeyIdentifier { get { return _X509SigningCredentials.SigningKeyIdentifier; } }
    #endregion
    #region Methods
    /// <summary>Id - 5(0x5)</summary>
    [DispId(5)]
    public override string ToString()
    {
      return _X509SigningCredentials.ToString();
    }
  
    /// <summary>Id - 6(0x6)</summary>
    [DispId(6)]
    public override bool Equals(object obj)
    {
      // Equality is decided by the framework type's Equals, comparing the inner object with
      // whatever UnwrapObject yields for obj.
      return _X509SigningCredentials.Equals(obj.UnwrapObject());
    }

    /// <summary>Id - 7(0x7)</summary>
    [DispId(7)]
    public bool Equals(ClrObject obj)
    {
      return _X509SigningCredentials.Equals(obj.UnwrapObject());
    }
    /// <summary>Id - 8(0x8)</summary>
    [DispId(8)]
    public override int GetHashCode()
    {
      // Uses the inner object's hash, which matches Equals: wrappers around the same inner object
      // hash alike.
      return _X509SigningCredentials.GetHashCode();
    }
    /// <summary>Id - 9(0x9)</summary>
    [DispId(9)]
    public SigningCredentials AsSigningCredentials()
    {
      // Does the reverse of the SigningCredentials constructor. It gives a SigningCredentials view
      // of the same inner object.
      return _X509SigningCredentials.Wrap<SigningCredentials>();
    }
    /// <summary>Id - 10(0xa)</summary>
    [DispId(10)]
    public new Type GetType()
    {
      // Because of new, this hides object.GetType only when called through this class, where it
      // reports the framework type. A call through an object reference still gets the wrapper's
      // type.
      return _X509SigningCredentials.GetType();
    }
    /// <summary>Id - 11(0xb)</summary>
    [DispId(11)]
    public Type GetWrappedType()
    {
      // base.GetType() yields this wrapper class's runtime type, not the inner framework type that
      // GetType above returns.
      return base.GetType();
    }
    /// <summary>Id - 12(0xc)</summary>
    [DispId(12)]
    public object Unwrap()
    {
      return _X509SigningCredentials;
    }
    /// <summary>Id - 13(0xd)</summary>
    [DispId(13)]
    public IntPtr AsPointer()
    {
      return _X509SigningCredentials.AsPointer();
    }

    /// <summary>Id - 14(0xe)</summary>
    [DispId(14)]
    public ClrObject AsClrObject()
    {
      return _X509SigningCredentials.AsClrObject();
    }
    #endregion
  }
}
