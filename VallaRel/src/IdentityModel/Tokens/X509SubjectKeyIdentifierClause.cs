/*
 * Wraps a framework X509SubjectKeyIdentifierClause for COM callers, with fixed dispatch IDs. The
 * framework clause identifies a key by a certificate's subject key identifier bytes. A constructor
 * either stores a given framework clause, builds one from a ByteArray, or extracts one from a
 * BinaryKeyIdentifierClause wrapper. Every later member forwards to that stored clause. Implicit
 * operators map between the wrapper, the framework type and ClrObject, and null stays null. The Id
 * setter is the only member that writes to the inner clause, and the change is seen by every
 * holder of that framework object.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Security.Cryptography.X509Certificates;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Tokens
{
  public class X509SubjectKeyIdentifierClause
      : IClrObject
  {
    /// <summary>
    /// The wrapped framework clause. It is assigned only in a constructor, so all members act on
    /// one instance.
    /// </summary>
    private System.IdentityModel.Tokens.X509SubjectKeyIdentifierClause _X509SubjectKeyIdentifierClause;

    public X509SubjectKeyIdentifierClause(System.IdentityModel.Tokens.X509SubjectKeyIdentifierClause x509SubjectKeyIdentifierClause)
    {
      _X509SubjectKeyIdentifierClause = x509SubjectKeyIdentifierClause;
    }
    public X509SubjectKeyIdentifierClause(ByteArray ski)
    {
      // The ByteArray goes straight to the framework constructor through a conversion to its
      // parameter type. No length or null check is made here.
      _X509SubjectKeyIdentifierClause = new System.IdentityModel.Tokens.X509SubjectKeyIdentifierClause(ski);
    }
    #region COM Interface Extensions
    /// <summary>
    /// UnWrap extracts the framework clause from a BinaryKeyIdentifierClause wrapper, and the call
    /// then chains to the storing constructor.
    /// </summary>
    public X509SubjectKeyIdentifierClause(BinaryKeyIdentifierClause binarykeyidentifierclause)
      : this(binarykeyidentifierclause.UnWrap<System.IdentityModel.Tokens.X509SubjectKeyIdentifierClause>())
    {

    }
    #endregion
    #region Operators
    /// <summary>
    /// A new wrapper is allocated on each non-null conversion, so reference equality between
    /// wrappers is not preserved. Use Equals.
    /// </summary>
    public static implicit operator X509SubjectKeyIdentifierClause(System.IdentityModel.Tokens.X509SubjectKeyIdentifierClause x509SubjectKeyIdentifierClause)
    {
      if (x509SubjectKeyIdentifierClause != null)
      {
        return new X509SubjectKeyIdentifierClause(x509SubjectKeyIdentifierClause);
      }

      return null;
    }
    /// <summary>
    /// Returns the stored clause itself, so an Id set through this wrapper is visible through the
    /// returned reference.
    /// </summary>
    public static implicit operator System.IdentityModel.Tokens.X509SubjectKeyIdentifierClause(X509SubjectKeyIdentifierClause x509SubjectKeyIdentifierClause)
    {
      if (x509SubjectKeyIdentifierClause != null)
      {
        return x509SubjectKeyIdentifierClause._X509SubjectKeyIdentifierClause;
      }

      return null;
    }
    public static implicit operator X509SubjectKeyIdentifierClause(ClrObject rObject)
    {
      // The unwrapped value goes through a C# cast. A ClrObject around a different type throws
      // InvalidCastException.
      return (rObject != null) ? new X509SubjectKeyIdentifierClause((System.IdentityModel.Tokens.X509SubjectKeyIdentifierClause)rObject.UnwrapObject()) : null;
    }
    public static implicit operator ClrObject(X509SubjectKeyIdentifierClause x509SubjectKeyIdentifierClause)
    {
      if (x509SubjectKeyIdentifierClause != null)
      {
        return x509SubjectKeyIdentifierClause._X509SubjectKeyIdentifierClause.AsClrObject();
      }

      return null;
    }
    #endregion
    #region Properties
    /// <summary>Id - 0(0x0)</summary>
    [DispId(0)]
    public bool CanCreateKey { get { return _X509SubjectKeyIdentifierClause.CanCreateKey; } }
    /// <summary>Id - 1(0x1)</summary>
    [DispId(1)]
    public string ClauseType { get { return _X509SubjectKeyIdentifierClause.ClauseType; } }
    /// <summary>Id - 2(0x2)</summary>
    [DispId(2)]
    public string Id { get { return _X509SubjectKeyIdentifierClause.Id; }   set { _X509SubjectKeyIdentifierClause.Id = value; } }
    /// <summary>Id - 3(0x3)</summary>
    [DispId(3)]
    public int DerivationLength { get { return _X509SubjectKeyIdentifierClause.DerivationLength; } }
    #endregion
    #region Methods
    /// <summary>Id - 4(0x4)</summary>
    [DispId(4)]
    public ByteArray GetX509SubjectKeyIdentifier()
    {
      // Returns the identifier bytes that the framework method gives back, converted to ByteArray.
      return _X509SubjectKeyIdentifierClause.GetX509SubjectKeyIdentifier();
    }
    /// <summary>Id - 5(0x5)</summary>
    [DispId(5)]
    public bool Matches(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
    {
      // The wrapper certificate is converted to the framework type, and the match result comes
      // wholly from the framework clause.
      return _X509SubjectKeyIdentifierClause.Matches(certificate);
    }
    /// <summary>Id - 6(0x6)</summary>
    [DispId(6)]
    public override string ToString()
    {
      return _X509SubjectKeyIdentifierClause.ToString();
    }
    /// <summary>Id - 7(0x7)</summary>
    [DispId(7)]
    public ByteArray GetBuffer()
    {
      return _X509SubjectKeyIdentifierClause.GetBuffer();
    }
    /// <summary>Id - 8(0x8)</summary>
    [DispId(8)]
    public bool Matches(SecurityKeyIdentifierClause keyIdentifierClause)
    {
      // Each Matches overload forwards to the framework overload with the same argument shape.
      // Which comparison runs depends on the argument type chosen at the call site.
      return _X509SubjectKeyIdentifierClause.Matches(keyIdentifierClause);
    }
    /// <summary>Id - 9(0x9)</summary>
    [DispId(9)]
    public bool Matches(ByteArray data)
    {
      return _X509SubjectKeyIdentifierClause.Matches(data);
    }
    /// <summary>Id - 10(0xa)</summary>
    [DispId(10)]
    public bool Matches(ByteArray data, Int32 offset)
    {
      // The offset is passed through without a range check here. Bounds handling belongs to the
      // framework method.
      return _X509SubjectKeyIdentifierClause.Matches(data, offset);
    }
    /// <summary>Id - 11(0xb)</summary>
    [DispId(11)]
    public SecurityKey CreateKey()
    {
      // The framework clause does the key creation. CanCreateKey reports the same inner state a
      // caller would consult first.
      return _X509SubjectKeyIdentifierClause.CreateKey();
    }
    /// <summary>Id - 12(0xc)</summary>
    [DispId(12)]
    public ByteArray GetDerivationNonce()
    {
      return _X509SubjectKeyIdentifierClause.GetDerivationNonce();
    }

    /// <summary>Id - 13(0xd)</summary>
    [DispId(13)]
    public override bool Equals(object obj)
    {
      // Compares the inner clause with UnwrapObject of obj, using the framework clause's Equals.
      return _X509SubjectKeyIdentifierClause.Equals(obj.UnwrapObject());
    }

    /// <summary>Id - 14(0xe)</summary>
    [DispId(14)]
    public bool Equals(ClrObject obj)
    {
      return _X509SubjectKeyIdentifierClause.Equals(obj.UnwrapObject());
    }
    /// <summary>Id - 15(0xf)</summary>
    [DispId(15)]
    public override int GetHashCode()
    {
      // Forwards to the inner hash so it stays consistent with both Equals overloads.
      return _X509SubjectKeyIdentifierClause.GetHashCode();
    }
    /// <summary>Id - 16(0x10)</summary>
    [DispId(16)]
    public BinaryKeyIdentifierClause AsBinaryKeyIdentifierClause()
    {
      // Does the reverse of the BinaryKeyIdentifierClause constructor. It gives a view of the same
      // inner clause under that wrapper type.
      return _X509SubjectKeyIdentifierClause.Wrap<BinaryKeyIdentifierClause>();
    }
    /// <summary>Id - 17(0x11)</summary>
    [DispId(17)]
    public new Type GetType()
    {
      // Because of new, this reports the framework clause type only when called through this
      // class. Calls through object still get the wrapper type.
      return _X509SubjectKeyIdentifierClause.GetType();
    }
    /// <summary>Id - 18(0x12)</summary>
    [DispId(18)]
    public Type GetWrappedType()
    {
      // base.GetType() is the wrapper's own runtime type, the opposite of GetType above.
      return base.GetType();
    }
    /// <summary>Id - 19(0x13)</summary>
    [DispId(19)]
    public object Unwrap()
    {
      return _X509SubjectKeyIdentifierClause;
    }
    /// <summary>Id - 20(0x14)</summary>
    [DispId(20)]
    public IntPtr AsPointer()
    {
      return _X509SubjectKeyIdentifierClause.AsPointer();
    }

    /// <summary>Id - 21(0x15)</summary>
    [DispId(21)]
    public ClrObject AsClrObject()
    {
      return _X509SubjectKeyIdentifierClause.AsClrObject();
    }
    #endregion
  }
}
