/*
 * Wraps one System.Security.Cryptography.X509Certificates.X509SubjectKeyIdentifierExtension, the
 * certificate extension that names a public key by a short identifier, behind the COM-visible
 * IClrObject surface. The identifier can be supplied as a hex string, as bytes or as encoded
 * extension data. It can also be computed by the library from a PublicKey with a chosen hash
 * method. After construction every member forwards to the single library object held here, so
 * criticality, OID and raw bytes are stored there. Conversions to and from the library type and
 * ClrObject turn null into null.
 */
#pragma warning disable 0108
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.X509Certificates
{
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),]
  public class X509SubjectKeyIdentifierExtension : IClrObject
  {
 
    private System.Security.Cryptography.X509Certificates.X509SubjectKeyIdentifierExtension _X509SubjectKeyIdentifierExtension;

    public X509SubjectKeyIdentifierExtension(System.Security.Cryptography.X509Certificates.X509SubjectKeyIdentifierExtension x509SubjectKeyIdentifierExtension)
    {
      _X509SubjectKeyIdentifierExtension = x509SubjectKeyIdentifierExtension;
    }

		public X509SubjectKeyIdentifierExtension()
    {
      _X509SubjectKeyIdentifierExtension = new System.Security.Cryptography.X509Certificates.X509SubjectKeyIdentifierExtension();
    }

		/// <summary>
		/// subjectKeyIdentifier is the identifier written as hexadecimal text, two characters per
		/// byte, so a 20-byte identifier is 40 characters.
		/// </summary>
		public X509SubjectKeyIdentifierExtension(string subjectKeyIdentifier, bool critical)
    {
      _X509SubjectKeyIdentifierExtension = new System.Security.Cryptography.X509Certificates.X509SubjectKeyIdentifierExtension(subjectKeyIdentifier, critical);
    }

		/// <summary>
		/// Raw identifier bytes; ByteArray is converted to byte[] for the library constructor.
		/// </summary>
		public X509SubjectKeyIdentifierExtension(ByteArray subjectKeyIdentifier, bool critical)
    {
      _X509SubjectKeyIdentifierExtension = new System.Security.Cryptography.X509Certificates.X509SubjectKeyIdentifierExtension(subjectKeyIdentifier, critical);
    }

    /// <summary>
    /// Takes an already encoded extension value rather than the identifier itself, and the library
    /// decodes it.
    /// </summary>
    public X509SubjectKeyIdentifierExtension(AsnEncodedData encodedSubjectKeyIdentifier, bool critical)
    {
      _X509SubjectKeyIdentifierExtension = new System.Security.Cryptography.X509Certificates.X509SubjectKeyIdentifierExtension(encodedSubjectKeyIdentifier, critical);
    }

		/// <summary>
		/// Computes the identifier from the key with the library's default method, a SHA-1 hash of
		/// the public key, which gives 20 bytes.
		/// </summary>
		public X509SubjectKeyIdentifierExtension(PublicKey key, bool critical)
    {
      _X509SubjectKeyIdentifierExtension = new System.Security.Cryptography.X509Certificates.X509SubjectKeyIdentifierExtension(key, critical);
    }

  	/// <summary>
  	/// algorithm picks how the identifier is derived. Sha1 gives the full 20-byte SHA-1 of the
  	/// public key. ShortSha1 keeps 8 bytes: the low 60 bits of that hash behind a fixed 4-bit
  	/// prefix. CapiSha1 hashes the whole encoded public key info. As hex these read as 40, 16 and
  	/// 40 characters.
  	/// </summary>
  	public X509SubjectKeyIdentifierExtension(PublicKey key, System.Security.Cryptography.X509Certificates.X509SubjectKeyIdentifierHashAlgorithm algorithm, bool critical)
    {
      _X509SubjectKeyIdentifierExtension = new System.Security.Cryptography.X509Certificates.X509SubjectKeyIdentifierExtension(key, algorithm, critical);
    }

		/// <summary>
		/// Converts the argument with ClrUtils.UnWrap into the library subject-key-identifier type
		/// and chains to the adopting constructor. A failed or null result is stored without a
		/// check.
		/// </summary>
		public X509SubjectKeyIdentifierExtension(X509Extension x509extension) :
      this(ClrUtils.UnWrap<System.Security.Cryptography.X509Certificates.X509SubjectKeyIdentifierExtension>(x509extension)) {}

    public static implicit operator X509SubjectKeyIdentifierExtension(System.Security.Cryptography.X509Certificates.X509SubjectKeyIdentifierExtension x509SubjectKeyIdentifierExtension)
    {
      if (x509SubjectKeyIdentifierExtension != null) return new X509SubjectKeyIdentifierExtension(x509SubjectKeyIdentifierExtension);
      return null;
    }

    public static implicit operator System.Security.Cryptography.X509Certificates.X509SubjectKeyIdentifierExtension(X509SubjectKeyIdentifierExtension x509SubjectKeyIdentifierExtension)
    {
      if (x509SubjectKeyIdentifierExtension != null) return x509SubjectKeyIdentifierExtension._X509SubjectKeyIdentifierExtension;
      return null;
    }

    public static implicit operator X509SubjectKeyIdentifierExtension(ClrObject rObject)
    {
      if (rObject != null)
        return new X509SubjectKeyIdentifierExtension((System.Security.Cryptography.X509Certificates.X509SubjectKeyIdentifierExtension)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    public static implicit operator ClrObject(X509SubjectKeyIdentifierExtension x509SubjectKeyIdentifierExtension)
    {
      if (x509SubjectKeyIdentifierExtension != null)
        return ClrUtils.AsClrObject(x509SubjectKeyIdentifierExtension._X509SubjectKeyIdentifierExtension);
      return null;
    }

    /// <summary>
    /// Read-only hex text of the identifier, in the same form the string constructor accepts. To
    /// change it, build a new extension or use CopyFrom.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public string SubjectKeyIdentifier
    {
      get
      {
        return _X509SubjectKeyIdentifierExtension.SubjectKeyIdentifier;
      }
    }

    /// <summary>
    /// Setting this changes only the flag on the wrapped object; the identifier is untouched.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public bool Critical
    {
      get
      {
        return _X509SubjectKeyIdentifierExtension.Critical;
      }
      set
      {
        _X509SubjectKeyIdentifierExtension.Critical = value;
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public Oid Oid
    {
      get
      {
        return _X509SubjectKeyIdentifierExtension.Oid;
      }
      set
      {
        _X509SubjectKeyIdentifierExtension.Oid = value;
      }
    }

    /// <summary>
    /// Assigning replaces the encoded extension value on the wrapped object, with ByteArray
    /// converted to and from byte[] at this boundary.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public ByteArray RawData
    {
      get
      {
        return _X509SubjectKeyIdentifierExtension.RawData;
      }
      set
      {
        _X509SubjectKeyIdentifierExtension.RawData = value;
      }
    }

    [System.Runtime.InteropServices.DispId(4)]
  	public void CopyFrom(AsnEncodedData asnEncodedData)
    {
  		_X509SubjectKeyIdentifierExtension.CopyFrom(asnEncodedData);
  	}

    [System.Runtime.InteropServices.DispId(5)]
    public string Format(bool multiLine)
    {
      return _X509SubjectKeyIdentifierExtension.Format(multiLine);
    }

    [System.Runtime.InteropServices.DispId(6)]
    public override string ToString()
    {
      return _X509SubjectKeyIdentifierExtension.ToString();
    }

    [System.Runtime.InteropServices.DispId(7)]
    public override bool Equals(object obj)
    {
      return _X509SubjectKeyIdentifierExtension.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(8)]
    public bool Equals(ClrObject obj)
    {
      return _X509SubjectKeyIdentifierExtension.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(9)]
    public override int GetHashCode()
    {
      return _X509SubjectKeyIdentifierExtension.GetHashCode();
    }

    /// <summary>
    /// Passes the wrapped library extension to ClrUtils.Wrap with X509Extension as the target type.
    /// The X509Extension constructor above takes such a view back into this class.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public X509Extension AsX509Extension()
    {
      return ClrUtils.Wrap<X509Extension>(_X509SubjectKeyIdentifierExtension);
    }

    [System.Runtime.InteropServices.DispId(11)]
    public new Type GetType()
    {
      return _X509SubjectKeyIdentifierExtension.GetType();
    }

    [System.Runtime.InteropServices.DispId(12)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(13)]
    public object Unwrap()
    {
      return _X509SubjectKeyIdentifierExtension;
    }

    [System.Runtime.InteropServices.DispId(14)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_X509SubjectKeyIdentifierExtension);
    }

    [System.Runtime.InteropServices.DispId(15)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_X509SubjectKeyIdentifierExtension);
    }
  }
}
