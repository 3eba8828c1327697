/*
 * Wraps a framework XML encryption method object so late-bound callers reach its key size, key
 * algorithm and XML round-trip through numbered dispatch members. Every member forwards to the one
 * held instance, and the implicit conversions move between the wrapper, the framework type and
 * ClrObject, mapping null to null.
 */
namespace VallaRel.Security.Cryptography.Xml
{
  /// <summary>
  /// Wraps a framework EncryptionMethod; the string constructor passes the algorithm through
  /// unchanged to the framework constructor.
  /// </summary>
  public class EncryptionMethod : IClrObject
  {
    /// <summary>
    /// Every member reads or writes this instance, so it must be non-null; the wrapping constructor
    /// stores its argument unchecked, so a null there fails on first member use.
    /// </summary>
    private System.Security.Cryptography.Xml.EncryptionMethod _EncryptionMethod;

    public EncryptionMethod(System.Security.Cryptography.Xml.EncryptionMethod encryptionMethod)
    {
      _EncryptionMethod = encryptionMethod;
    }

    /// <summary>
    /// Creates its own framework instance, so this wrapper is its only holder until it is exposed
    /// through Unwrap or a conversion.
    /// </summary>
    public EncryptionMethod()
    {
      _EncryptionMethod = new System.Security.Cryptography.Xml.EncryptionMethod();
    }

    public EncryptionMethod(
      string algorithm)
    {
      _EncryptionMethod = new System.Security.Cryptography.Xml.EncryptionMethod(algorithm);
    }

    public static implicit operator EncryptionMethod(
      System.Security.Cryptography.Xml.EncryptionMethod encryptionMethod)
    {
      // Null maps to null rather than to a wrapper around nothing, so callers can still test the
      // result.
      if (encryptionMethod != null)
      {
        return new EncryptionMethod(encryptionMethod);
      }
      return null;
    }

    public static implicit operator System.Security.Cryptography.Xml.EncryptionMethod(
      EncryptionMethod encryptionMethod)
    {
      if (encryptionMethod != null)
      {
        // Hands back the held instance itself, so changes through either reference are seen
        // through both.
        return encryptionMethod._EncryptionMethod;
      }
      return null;
    }

    public static implicit operator EncryptionMethod(
      ClrObject rObject)
    {
      if (rObject != null)
      {
        // The cast throws InvalidCastException when the unwrapped object is some other type.
        return new EncryptionMethod((System.Security.Cryptography.Xml.EncryptionMethod)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(EncryptionMethod encryptionMethod)
    {
      if (encryptionMethod != null)
      {
        return VallaRel.Common.ClrUtils.AsClrObject(encryptionMethod._EncryptionMethod);
      }
      return null;
    }
    [System.Runtime.InteropServices.DispId(0)]
    public System.Int32 KeySize
    {
      // The value passes straight to the framework property, which decides whether a given size is
      // accepted.
      get { return _EncryptionMethod.KeySize; }
      set { _EncryptionMethod.KeySize = value; }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public string KeyAlgorithm
    {
      get { return _EncryptionMethod.KeyAlgorithm; }
      set { _EncryptionMethod.KeyAlgorithm = value; }
    }
    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.Xml.XmlElement GetXml()
    {
      // The element reflects the current KeySize and KeyAlgorithm, and the cast converts the
      // framework element into the VallaRel element type.
      return (VallaRel.Xml.XmlElement)_EncryptionMethod.GetXml();
    }

    [System.Runtime.InteropServices.DispId(3)]
    public void LoadXml(VallaRel.Xml.XmlElement value)
    {
      // Replaces the method's state from the element; a malformed element makes the framework call
      // throw.
      _EncryptionMethod.LoadXml(value);
    }

    [System.Runtime.InteropServices.DispId(4)]
    public override string ToString()
    {
      return _EncryptionMethod.ToString();
    }

    [System.Runtime.InteropServices.DispId(5)]
    public override bool Equals(
      object obj)
    {
      // The argument is unwrapped first, so passing a wrapper or its raw framework object gives
      // the same result, decided by the framework object's Equals.
      return _EncryptionMethod.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(6)]
    public bool Equals(
      ClrObject obj)
    {
      return _EncryptionMethod.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(7)]
    public override int GetHashCode()
    {
      return _EncryptionMethod.GetHashCode();
    }
    [System.Runtime.InteropServices.DispId(8)]
    public new Type GetType()
    {
      // Hides object.GetType and reports the held framework object's type instead of this
      // wrapper's.
      return _EncryptionMethod.GetType();
    }
    [System.Runtime.InteropServices.DispId(9)]
    public Type GetWrappedType()
    {
      // base.GetType() gives the wrapper's own type, despite the method name.
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(10)]
    public System.Object Unwrap()
    {
      return _EncryptionMethod;
    }

    [System.Runtime.InteropServices.DispId(11)]
    public VallaRel.IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_EncryptionMethod);
    }

    [System.Runtime.InteropServices.DispId(12)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_EncryptionMethod);
    }
  }
}
