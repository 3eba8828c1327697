/*
 * Wraps one System.Security.Cryptography.Pkcs.CmsRecipient, a recipient certificate together with
 * how that recipient is identified, for COM callers through IClrObject. Constructors adopt a
 * library object or build one from a certificate. Afterwards the wrapper only reads from it, as
 * both properties are get-only. Conversions to and from the library type and ClrObject turn null
 * into null, and the other members forward to the wrapped object or pass it to ClrUtils.
 */
#pragma warning disable 0108
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using VallaRel.Common;
using VallaRel.Security.Cryptography.X509Certificates;

namespace VallaRel.Security.Cryptography.Pkcs
{
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),]
  public class CmsRecipient : IClrObject
  {
    private System.Security.Cryptography.Pkcs.CmsRecipient _CmsRecipient;

    /// <summary>
    /// No null check: a null argument is stored and makes each later member throw
    /// NullReferenceException.
    /// </summary>
    public CmsRecipient(System.Security.Cryptography.Pkcs.CmsRecipient cmsRecipient)
    {
      _CmsRecipient = cmsRecipient;
    }

    /// <summary>
    /// With no identifier type given, the library identifies the recipient by issuer and serial
    /// number.
    /// </summary>
    public CmsRecipient(X509Certificate2 certificate)
    {
      _CmsRecipient = new System.Security.Cryptography.Pkcs.CmsRecipient(certificate);
    }

    /// <summary>
    /// recipientIdentifierType chooses between the issuer-and-serial-number form and the
    /// subject-key-identifier form for naming the recipient.
    /// </summary>
    public CmsRecipient(System.Security.Cryptography.Pkcs.SubjectIdentifierType recipientIdentifierType, X509Certificate2 certificate)
    {
      _CmsRecipient = new System.Security.Cryptography.Pkcs.CmsRecipient(recipientIdentifierType, certificate);
    }

    public static implicit operator CmsRecipient(System.Security.Cryptography.Pkcs.CmsRecipient cmsRecipient)
    {
      if (cmsRecipient != null) return new CmsRecipient(cmsRecipient);
      return null;
    }

    public static implicit operator System.Security.Cryptography.Pkcs.CmsRecipient(CmsRecipient cmsRecipient)
    {
      if (cmsRecipient != null) return cmsRecipient._CmsRecipient;
      return null;
    }

    /// <summary>
    /// Casts the unwrapped object directly, so anything but a library CmsRecipient throws
    /// InvalidCastException.
    /// </summary>
    public static implicit operator CmsRecipient(ClrObject rObject)
    {
      if (rObject != null)
        return new CmsRecipient((System.Security.Cryptography.Pkcs.CmsRecipient)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    public static implicit operator ClrObject(CmsRecipient cmsRecipient)
    {
      if (cmsRecipient != null)
        return ClrUtils.AsClrObject(cmsRecipient._CmsRecipient);
      return null;
    }

    /// <summary>
    /// Fixed at construction; neither this wrapper nor the library object offers a setter.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public System.Security.Cryptography.Pkcs.SubjectIdentifierType RecipientIdentifierType
    {
      get
      {
        return _CmsRecipient.RecipientIdentifierType;
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public X509Certificate2 Certificate
    {
      get
      {
        return _CmsRecipient.Certificate;
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public override string ToString()
    {
      return _CmsRecipient.ToString();
    }

    [System.Runtime.InteropServices.DispId(3)]
    public override bool Equals(object obj)
    {
      // The library object does the comparison, against what ClrUtils.UnwrapObject returns for the
      // argument.
      return _CmsRecipient.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(4)]
    public bool Equals(ClrObject obj)
    {
      return _CmsRecipient.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(5)]
    public override int GetHashCode()
    {
      return _CmsRecipient.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(6)]
    public new Type GetType()
    {
      // Reports the library type; GetWrappedType gives the wrapper's own.
      return _CmsRecipient.GetType();
    }

    [System.Runtime.InteropServices.DispId(7)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(8)]
    public object Unwrap()
    {
      return _CmsRecipient;
    }

    [System.Runtime.InteropServices.DispId(9)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_CmsRecipient);
    }

    [System.Runtime.InteropServices.DispId(10)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_CmsRecipient);
    }
  }
}
