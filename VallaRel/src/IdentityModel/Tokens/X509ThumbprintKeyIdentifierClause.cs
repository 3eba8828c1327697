/*
 * Wraps a framework X509ThumbprintKeyIdentifierClause for COM callers, with fixed dispatch IDs.
 * The framework clause identifies a certificate by its thumbprint bytes. The inner clause comes
 * from one of four places: a given framework clause, a certificate, raw thumbprint bytes, or a
 * BinaryKeyIdentifierClause wrapper. All later members forward to it. Implicit operators convert
 * among the wrapper, the framework type and ClrObject, and null maps to null. The Id setter is the
 * only member that changes the inner clause, and every holder of that framework object sees the
 * change.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Security.Cryptography.X509Certificates;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Tokens
{
  public class X509ThumbprintKeyIdentifierClause
      : IClrObject
  {
    /// <summary>
    /// The wrapped framework clause. It is assigned only in a constructor, so every member works on
    /// the same instance.
    /// </summary>
    private System.IdentityModel.Tokens.X509ThumbprintKeyIdentifierClause _X509ThumbprintKeyIdentifierClause;

    public X509ThumbprintKeyIdentifierClause(System.IdentityModel.Tokens.X509ThumbprintKeyIdentifierClause x509ThumbprintKeyIdentifierClause)
    {
      _X509ThumbprintKeyIdentifierClause = x509ThumbprintKeyIdentifierClause;
    }
    /// <summary>
    /// The framework constructor gets the certificate through a conversion to its certificate type.
    /// How the thumbprint is taken from it is up to that constructor.
    /// </summary>
    public X509ThumbprintKeyIdentifierClause(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
    {
      _X509ThumbprintKeyIdentifierClause = new System.IdentityModel.Tokens.X509ThumbprintKeyIdentifierClause(certificate);
    }
    public X509ThumbprintKeyIdentifierClause(ByteArray thumbprint)
    {
      // The thumbprint bytes are handed to the framework constructor as given, with no length or
      // null check here.
      _X509ThumbprintKeyIdentifierClause = new System.IdentityModel.Tokens.X509ThumbprintKeyIdentifierClause(thumbprint);
    }
    #region COM Interface Extensions
    /// <summary>
    /// UnWrap pulls the framework clause out of a BinaryKeyIdentifierClause wrapper, and the call
    /// then chains to the storing constructor, so both wrappers refer to the same clause.
    /// </summary>
    public X509ThumbprintKeyIdentifierClause(BinaryKeyIdentifierClause binarykeyidentifierclause)
      : this(binarykeyidentifierclause.UnWrap<System.IdentityModel.Tokens.X509ThumbprintKeyIdentifierClause>())
    {

    }
    #endregion
    #region Operators
    /// <summary>
    /// A new wrapper is made for every non-null conversion, so two conversions of one clause are
    /// different wrappers that agree only through Equals.
    /// </summary>
    public static implicit operator X509ThumbprintKeyIdentifierClause(System.IdentityModel.Tokens.X509ThumbprintKeyIdentifierClause x509ThumbprintKeyIdentifierClause)
    {
      if (x509ThumbprintKeyIdentifierClause != null)
      {
        return new X509ThumbprintKeyIdentifierClause(x509ThumbprintKeyIdentifierClause);
      }

      return null;
    }
    /// <summary>
    /// Hands back the stored clause itself rather than a new object.
    /// </summary>
    public static implicit operator System.IdentityModel.Tokens.X509ThumbprintKeyIdentifierClause(X509ThumbprintKeyIdentifierClause x509ThumbprintKeyIdentifierClause)
    {
      if (x509ThumbprintKeyIdentifierClause != null)
      {
        return x509ThumbprintKeyIdentifierClause._X509ThumbprintKeyIdentifierClause;
      }

      return null;
    }
    public static implicit operator X509ThumbprintKeyIdentifierClause(ClrObject rObject)
    {
      // The unwrapped value is cast with a C# cast. A ClrObject around another type throws
      // InvalidCastException rather than giving null.
      return (rObject != null) ? new X509ThumbprintKeyIdentifierClause((System.IdentityModel.Tokens.X509ThumbprintKeyIdentifierClause)rObject.UnwrapObject()) : null;
    }
    public static implicit operator ClrObject(X509ThumbprintKeyIdentifierClause x509ThumbprintKeyIdentifierClause)
    {
      // Delegates to AsClrObject on the inner clause, so the result refers to the framework object
      // and not the wrapper.
      if (x509ThumbprintKeyIdentifierClause != null)
      {
        return x509ThumbprintKeyIdentifierClause._X509ThumbprintKeyIdentifierClause.AsClrObject();
      }

      return null;
    }
    #endregion
    #region Properties
    /// <summary>Id - 0(0x0)</summary>
    [DispId(0)]
    public bool CanCreateKey { get { return _X509ThumbprintKeyIdentifierClause.CanCreateKey; } }
    /// <summary>Id - 1(0x1)</summary>
    [DispId(1)]
    public string ClauseType { get { return _X509ThumbprintKeyIdentifierClause.ClauseType; } }
    /// <summary>Id - 2(0x2)</summary>
    [DispId(2)]
    public string Id { get { return _X509ThumbprintKeyIdentifierClause.Id; }   set { _X509ThumbprintKeyIdentifierClause.Id = value; } }
    /// <summary>Id - 3(0x3)</summary>
    [DispId(3)]
    public int DerivationLength { get { return _X509ThumbprintKeyIdentifierClause.DerivationLength; } }
    #endregion
    #region Methods
    /// <summary>Id - 4(0x4)</summary>
    [DispId(4)]
    public ByteArray GetX509Thumbprint()
    {
      // Returns the thumbprint bytes the framework method gives back, converted to ByteArray.
      return _X509ThumbprintKeyIdentifierClause.GetX509Thumbprint();
    }
    /// <summary>Id - 5(0x5)</summary>
    [DispId(5)]
    public bool Matches(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
    {
      // The match result is decided wholly by the framework clause, after the wrapper certificate
      // is converted to the framework type.
      return _X509ThumbprintKeyIdentifierClause.Matches(certificate);
    }
    /// <summary>Id - 6(0x6)</summary>
    [DispId(6)]
    public override string ToString()
    {
      return _X509ThumbprintKeyIdentifierClause.ToString();
    }
    /// <summary>Id - 7(0x7)</summary>
    [DispId(7)]
    public ByteArray GetBuffer()
    {
      return _X509ThumbprintKeyIdentifierClause.GetBuffer();
    }
    /// <summary>Id - 8(0x8)</summary>
    [DispId(8)]
    public bool Matches(SecurityKeyIdentifierClause keyIdentifierClause)
    {
      // The overloads differ only in their argument. Each forwards to the framework overload of
      // the same shape, chosen by the argument type at the call site.
      return _X509ThumbprintKeyIdentifierClause.Matches(keyIdentifierClause);
    }
    /// <summary>Id - 9(0x9)</summary>
    [DispId(9)]
    public bool Matches(ByteArray data)
    {
      return _X509ThumbprintKeyIdentifierClause.Matches(data);
    }
    /// <summary>Id - 10(0xa)</summary>
    [DispId(10)]
    public bool Matches(ByteArray data, Int32 offset)
    {
      // No range check on offset happens here. The framework method handles the bounds.
      return _X509ThumbprintKeyIdentifierClause.Matches(data, offset);
    }
    /// <summary>Id - 11(0xb)</summary>
    [DispId(11)]
    public SecurityKey CreateKey()
    {
      // Key creation is done by the framework clause. CanCreateKey reads the same inner state.
      return _X509ThumbprintKeyIdentifierClause.CreateKey();
    }
    /// <summary>Id - 12(0xc)</summary>
    [DispId(12)]
    public ByteArray GetDerivationNonce()
    {
      return _X509ThumbprintKeyIdentifierClause.GetDerivationNonce();
    }

    /// <summary>Id - 13(0xd)</summary>
    [DispId(13)]
    public override bool Equals(object obj)
    {
      // Compares the inner clause with UnwrapObject of obj, using the framework clause's Equals.
      return _X509ThumbprintKeyIdentifierClause.Equals(obj.UnwrapObject());
    }

    /// <summary>Id - 14(0xe)</summary>
    [DispId(14)]
    public bool Equals(ClrObject obj)
    {
      return _X509ThumbprintKeyIdentifierClause.Equals(obj.UnwrapObject());
    }
    /// <summary>Id - 15(0xf)</summary>
    [DispId(15)]
    public override int GetHashCode()
    {
      // Uses the inner hash, consistent with both Equals overloads.
      return _X509ThumbprintKeyIdentifierClause.GetHashCode();
    }
    /// <summary>Id - 16(0x10)</summary>
    [DispId(16)]
    public BinaryKeyIdentifierClause AsBinaryKeyIdentifierClause()
    {
      // Does the reverse of the BinaryKeyIdentifierClause constructor. It gives a view of the same
      // inner clause.
      return _X509ThumbprintKeyIdentifierClause.Wrap<BinaryKeyIdentifierClause>();
    }
    /// <summary>Id - 17(0x11)</summary>
    [DispId(17)]
    public new Type GetType()
    {
      // Through this class, new makes GetType report the framework clause type. Through an object
      // reference the wrapper type is still returned.
      return _X509ThumbprintKeyIdentifierClause.GetType();
    }
    /// <summary>Id - 18(0x12)</summary>
    [DispId(18)]
    public Type GetWrappedType()
    {
      // base.GetType() is the wrapper class's own runtime type.
      return base.GetType();
    }
    /// <summary>Id - 19(0x13)</summary>
    [DispId(19)]
    public object Unwrap()
    {
      return _X509ThumbprintKeyIdentifierClause;
    }
    /// <summary>Id - 20(0x14)</summary>
    [DispId(20)]
    public IntPtr AsPointer()
    {
      return _X509ThumbprintKeyIdentifierClause.AsPointer();
    }

    /// <summary>Id - 21(0x15)</summary>
    [DispId(21)]
    public ClrObject AsClrObject()
    {
      return _X509ThumbprintKeyIdentifierClause.AsClrObject();
    }
    #endregion
  }
}
