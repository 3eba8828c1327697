/*
 * Wraps a System.Security.Cryptography.Xml.EncryptionProperty, either one handed in or one created
 * by the parameterless or element constructor, and forwards its properties and XML methods to that
 * inner object. The same null-preserving implicit conversions as the other wrappers let the inner
 * object, this wrapper and a ClrObject stand in for each other. Id and Target are read-only here
 * because the inner object derives them from the property element.
 */
namespace VallaRel.Security.Cryptography.Xml
{
  public class EncryptionProperty : IClrObject
  {
    private System.Security.Cryptography.Xml.EncryptionProperty _EncryptionProperty;

    public EncryptionProperty(System.Security.Cryptography.Xml.EncryptionProperty encryptionProperty)
    {
      _EncryptionProperty = encryptionProperty;
    }

    /// <summary>
    /// Creates an inner property with no element, so Id, Target and PropertyElement stay null until
    /// an element is supplied.
    /// </summary>
    public EncryptionProperty()
    {
      _EncryptionProperty = new System.Security.Cryptography.Xml.EncryptionProperty();
    }

    /// <summary>
    /// The element is converted to the library XmlElement and checked by the inner constructor.
    /// That constructor throws ArgumentNullException on null and CryptographicException unless the
    /// element is an EncryptionProperty element in the XML Encryption namespace. Id and Target are
    /// then read from the element's attributes.
    /// </summary>
    public EncryptionProperty(
      VallaRel.Xml.XmlElement elementProperty)
    {
      _EncryptionProperty = new System.Security.Cryptography.Xml.EncryptionProperty(elementProperty);
    }

    public static implicit operator EncryptionProperty(
      System.Security.Cryptography.Xml.EncryptionProperty encryptionProperty)
    {
      if (encryptionProperty != null)
      {
        return new EncryptionProperty(encryptionProperty);
      }
      return null;
    }

    public static implicit operator System.Security.Cryptography.Xml.EncryptionProperty(
      EncryptionProperty encryptionProperty)
    {
      if (encryptionProperty != null)
      {
        return encryptionProperty._EncryptionProperty;
      }
      return null;
    }

    public static implicit operator EncryptionProperty(
      ClrObject rObject)
    {
      if (rObject != null)
      {
        return new EncryptionProperty((System.Security.Cryptography.Xml.EncryptionProperty)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(EncryptionProperty encryptionProperty)
    {
      if (encryptionProperty != null)
      {
        return VallaRel.Common.ClrUtils.AsClrObject(encryptionProperty._EncryptionProperty);
      }
      return null;
    }
    [System.Runtime.InteropServices.DispId(0)]
    public string Id
    {
      get { return _EncryptionProperty.Id; }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public string Target
    {
      get { return _EncryptionProperty.Target; }
    }

    /// <summary>
    /// Setting passes the element through the same library check as the element constructor, so an
    /// unsuitable element throws instead of being stored.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.Xml.XmlElement PropertyElement
    {
      get { return _EncryptionProperty.PropertyElement; }
      set { _EncryptionProperty.PropertyElement = value; }
    }
    [System.Runtime.InteropServices.DispId(3)]
    public VallaRel.Xml.XmlElement GetXml()
    {
      return (VallaRel.Xml.XmlElement)_EncryptionProperty.GetXml();
    }

    [System.Runtime.InteropServices.DispId(4)]
    public void LoadXml(VallaRel.Xml.XmlElement value)
    {
      _EncryptionProperty.LoadXml(value);
    }

    [System.Runtime.InteropServices.DispId(5)]
    public override string ToString()
    {
      return _EncryptionProperty.ToString();
    }

    /// <summary>
    /// Compares the inner object with the unwrapped argument, so equality and GetHashCode both
    /// follow the inner object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public override bool Equals(
      object obj)
    {
      return _EncryptionProperty.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(7)]
    public bool Equals(
      ClrObject obj)
    {
      return _EncryptionProperty.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(8)]
    public override int GetHashCode()
    {
      return _EncryptionProperty.GetHashCode();
    }
    [System.Runtime.InteropServices.DispId(9)]
    public new Type GetType()
    {
      return _EncryptionProperty.GetType();
    }
    [System.Runtime.InteropServices.DispId(10)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(11)]
    public System.Object Unwrap()
    {
      return _EncryptionProperty;
    }

    [System.Runtime.InteropServices.DispId(12)]
    public VallaRel.IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_EncryptionProperty);
    }

    [System.Runtime.InteropServices.DispId(13)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_EncryptionProperty);
    }
  }
}
