/*
 * Wraps one System.Security.Cryptography.X509Certificates.X509KeyUsageExtension, the certificate
 * extension listing what a key may be used for, behind the COM-visible IClrObject surface. One
 * library extension sits in a private field, and every property and method forwards to it. Its
 * flags, criticality, OID and raw bytes therefore all live in that object. Conversions to and from
 * the library type and ClrObject turn null into null. AsX509Extension and the X509Extension
 * constructor move the same extension between this class and an X509Extension view through
 * ClrUtils.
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
  public class X509KeyUsageExtension : IClrObject
  {
 
    private System.Security.Cryptography.X509Certificates.X509KeyUsageExtension _X509KeyUsageExtension;

    public X509KeyUsageExtension(System.Security.Cryptography.X509Certificates.X509KeyUsageExtension x509KeyUsageExtension)
    {
      _X509KeyUsageExtension = x509KeyUsageExtension;
    }

		public X509KeyUsageExtension()
    {
      _X509KeyUsageExtension = new System.Security.Cryptography.X509Certificates.X509KeyUsageExtension();
    }

		/// <summary>
		/// keyUsages is a flags enum whose members combine with |. For example, DigitalSignature
		/// (0x80) | KeyEncipherment (0x20) gives 0xA0. critical marks whether a relying party must
		/// understand the extension to accept the certificate.
		/// </summary>
		public X509KeyUsageExtension(System.Security.Cryptography.X509Certificates.X509KeyUsageFlags keyUsages, bool critical)
    {
      _X509KeyUsageExtension = new System.Security.Cryptography.X509Certificates.X509KeyUsageExtension(keyUsages, critical);
    }

		public X509KeyUsageExtension(AsnEncodedData encodedKeyUsage, bool critical)
    {
      _X509KeyUsageExtension = new System.Security.Cryptography.X509Certificates.X509KeyUsageExtension(encodedKeyUsage, critical);
    }

		/// <summary>
		/// Passes the argument to ClrUtils.UnWrap with the library key-usage type as target, then
		/// chains to the adopting constructor. It adds no null check of its own and stores whatever
		/// UnWrap returns.
		/// </summary>
		public X509KeyUsageExtension(X509Extension x509extension) :
      this(ClrUtils.UnWrap<System.Security.Cryptography.X509Certificates.X509KeyUsageExtension>(x509extension)) {}

    public static implicit operator X509KeyUsageExtension(System.Security.Cryptography.X509Certificates.X509KeyUsageExtension x509KeyUsageExtension)
    {
      if (x509KeyUsageExtension != null) return new X509KeyUsageExtension(x509KeyUsageExtension);
      return null;
    }

    public static implicit operator System.Security.Cryptography.X509Certificates.X509KeyUsageExtension(X509KeyUsageExtension x509KeyUsageExtension)
    {
      if (x509KeyUsageExtension != null) return x509KeyUsageExtension._X509KeyUsageExtension;
      return null;
    }

    public static implicit operator X509KeyUsageExtension(ClrObject rObject)
    {
      if (rObject != null)
        return new X509KeyUsageExtension((System.Security.Cryptography.X509Certificates.X509KeyUsageExtension)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    public static implicit operator ClrObject(X509KeyUsageExtension x509KeyUsageExtension)
    {
      if (x509KeyUsageExtension != null)
        return ClrUtils.AsClrObject(x509KeyUsageExtension._X509KeyUsageExtension);
      return null;
    }

    /// <summary>
    /// Get-only here. To change the usages, build a new extension or load new encoded data through
    /// CopyFrom.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public System.Security.Cryptography.X509Certificates.X509KeyUsageFlags KeyUsages
    {
      get
      {
        return _X509KeyUsageExtension.KeyUsages;
      }
    }

    /// <summary>
    /// Only the criticality flag on the wrapped object changes; the usage bits stay as they are.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public bool Critical
    {
      get
      {
        return _X509KeyUsageExtension.Critical;
      }
      set
      {
        _X509KeyUsageExtension.Critical = value;
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public Oid Oid
    {
      get
      {
        return _X509KeyUsageExtension.Oid;
      }
      set
      {
        _X509KeyUsageExtension.Oid = value;
      }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public ByteArray RawData
    {
      get
      {
        return _X509KeyUsageExtension.RawData;
      }
      set
      {
        _X509KeyUsageExtension.RawData = value;
      }
    }

    /// <summary>
    /// Overwrites the wrapped extension's contents with the given encoded data. The change is
    /// visible to every holder of that same library object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
  	public void CopyFrom(AsnEncodedData asnEncodedData)
    {
  		_X509KeyUsageExtension.CopyFrom(asnEncodedData);
  	}

    /// <summary>
    /// Returns the library's readable text for the extension; multiLine true asks for one entry per
    /// line instead of a single line.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public string Format(bool multiLine)
    {
      return _X509KeyUsageExtension.Format(multiLine);
    }

    [System.Runtime.InteropServices.DispId(6)]
    public override string ToString()
    {
      return _X509KeyUsageExtension.ToString();
    }

    [System.Runtime.InteropServices.DispId(7)]
    public override bool Equals(object obj)
    {
      return _X509KeyUsageExtension.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(8)]
    public bool Equals(ClrObject obj)
    {
      return _X509KeyUsageExtension.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(9)]
    public override int GetHashCode()
    {
      return _X509KeyUsageExtension.GetHashCode();
    }

    /// <summary>
    /// Passes the wrapped library extension, not this wrapper, to ClrUtils.Wrap with X509Extension
    /// as the target type. The X509Extension constructor above is the route back.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public X509Extension AsX509Extension()
    {
      return ClrUtils.Wrap<X509Extension>(_X509KeyUsageExtension);
    }

    [System.Runtime.InteropServices.DispId(11)]
    public new Type GetType()
    {
      return _X509KeyUsageExtension.GetType();
    }

    [System.Runtime.InteropServices.DispId(12)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(13)]
    public object Unwrap()
    {
      return _X509KeyUsageExtension;
    }

    [System.Runtime.InteropServices.DispId(14)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_X509KeyUsageExtension);
    }

    [System.Runtime.InteropServices.DispId(15)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_X509KeyUsageExtension);
    }
  }
}
