/*
 * Wraps a System.Security.Cryptography.Xml.EncryptedType so VallaRel code and late-bound callers
 * can use it, forwarding property reads, writes and XML calls to the inner object held in
 * _EncryptedType. Four implicit conversions let this wrapper, the inner object and a ClrObject
 * stand in for each other, and each maps null to null. Properties typed as other VallaRel wrappers
 * convert the inner value on each read and convert back on each write.
 */
namespace VallaRel.Security.Cryptography.Xml
{
  public class EncryptedType : IClrObject
  {
    /// <summary>
    /// The wrapped instance. Because the library type is abstract, it is a concrete subclass such
    /// as EncryptedData or EncryptedKey. The delegating members dereference it directly, so it must
    /// not be null.
    /// </summary>
    private System.Security.Cryptography.Xml.EncryptedType _EncryptedType;

    public EncryptedType(System.Security.Cryptography.Xml.EncryptedType encryptedType)
    {
      _EncryptedType = encryptedType;
    }

    public static implicit operator EncryptedType(
      System.Security.Cryptography.Xml.EncryptedType encryptedType)
    {
      if (encryptedType != null)
      {
        return new EncryptedType(encryptedType);
      }
      return null;
    }

    public static implicit operator System.Security.Cryptography.Xml.EncryptedType(
      EncryptedType encryptedType)
    {
      if (encryptedType != null)
      {
        return encryptedType._EncryptedType;
      }
      return null;
    }

    /// <summary>
    /// Unwraps the ClrObject and casts the result, so it must hold an EncryptedType or a subclass;
    /// any other object makes the cast throw InvalidCastException.
    /// </summary>
    public static implicit operator EncryptedType(
      ClrObject rObject)
    {
      if (rObject != null)
      {
        return new EncryptedType((System.Security.Cryptography.Xml.EncryptedType)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(EncryptedType encryptedType)
    {
      if (encryptedType != null)
      {
        return VallaRel.Common.ClrUtils.AsClrObject(encryptedType._EncryptedType);
      }
      return null;
    }
    [System.Runtime.InteropServices.DispId(0)]
    public string Id
    {
      get { return _EncryptedType.Id; }
      set { _EncryptedType.Id = value; }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public string Type
    {
      get { return _EncryptedType.Type; }
      set { _EncryptedType.Type = value; }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public string MimeType
    {
      get { return _EncryptedType.MimeType; }
      set { _EncryptedType.MimeType = value; }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public string Encoding
    {
      get { return _EncryptedType.Encoding; }
      set { _EncryptedType.Encoding = value; }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public KeyInfo KeyInfo
    {
      get { return _EncryptedType.KeyInfo; }
      set { _EncryptedType.KeyInfo = value; }
    }

    [System.Runtime.InteropServices.DispId(5)]
    public EncryptionMethod EncryptionMethod
    {
      get { return _EncryptedType.EncryptionMethod; }
      set { _EncryptedType.EncryptionMethod = value; }
    }

    /// <summary>
    /// Read-only because the inner property has no setter. Each read builds a new
    /// EncryptionPropertyCollection wrapper around the inner collection, so items added through it
    /// or through AddProperty end up in the same list.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public EncryptionPropertyCollection EncryptionProperties
    {
      get { return _EncryptedType.EncryptionProperties; }
    }

    [System.Runtime.InteropServices.DispId(7)]
    public CipherData CipherData
    {
      get { return _EncryptedType.CipherData; }
      set { _EncryptedType.CipherData = value; }
    }
    [System.Runtime.InteropServices.DispId(8)]
    public void AddProperty(EncryptionProperty ep)
    {
      _EncryptedType.AddProperty(ep);
    }

    [System.Runtime.InteropServices.DispId(9)]
    public void LoadXml(VallaRel.Xml.XmlElement value)
    {
      _EncryptedType.LoadXml(value);
    }

    /// <summary>
    /// Asks the inner object to build its XML and casts the library XmlElement to the VallaRel
    /// XmlElement type; LoadXml converts its argument the other way before passing it on.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public VallaRel.Xml.XmlElement GetXml()
    {
      return (VallaRel.Xml.XmlElement)_EncryptedType.GetXml();
    }
    [System.Runtime.InteropServices.DispId(11)]
    public override string ToString()
    {
      return _EncryptedType.ToString();
    }

    /// <summary>
    /// Unwraps the argument before comparing, so equality is decided by the inner object's own
    /// Equals; GetHashCode delegates the same way, which keeps the two consistent.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public override bool Equals(
      object obj)
    {
      return _EncryptedType.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(13)]
    public bool Equals(
      ClrObject obj)
    {
      return _EncryptedType.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(14)]
    public override int GetHashCode()
    {
      return _EncryptedType.GetHashCode();
    }
    /// <summary>
    /// Hides Object.GetType with new, so callers get the runtime type of the inner object, such as
    /// EncryptedData, while GetWrappedType uses base.GetType to return this wrapper's own type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public new Type GetType()
    {
      return _EncryptedType.GetType();
    }
    [System.Runtime.InteropServices.DispId(16)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(17)]
    public System.Object Unwrap()
    {
      return _EncryptedType;
    }

    [System.Runtime.InteropServices.DispId(18)]
    public VallaRel.IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_EncryptedType);
    }

    [System.Runtime.InteropServices.DispId(19)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_EncryptedType);
    }
  }
}
