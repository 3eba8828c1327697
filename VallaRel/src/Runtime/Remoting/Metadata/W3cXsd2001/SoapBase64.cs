/*
 * Wraps a framework SoapBase64Binary behind DispId-numbered members, and each of them delegates to
 * one stored instance. Byte data crosses the boundary as ByteArray and is cast to and from byte[]
 * on the way in and out. Implicit operators convert to and from both the framework type and
 * ClrObject, and each maps null to null. SoapBase64BinaryHelper exposes the type's static XsdType
 * and Parse as instance members.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
  public class SoapBase64Binary : IClrObject
  {
    /// <summary>
    /// The framework instance that all members forward to; it stays null only when the wrapping
    /// constructor receives null.
    /// </summary>
    private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapBase64Binary _SoapBase64Binary;

    public SoapBase64Binary(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapBase64Binary soapBase64Binary)
    {
      _SoapBase64Binary = soapBase64Binary;
    }

    public SoapBase64Binary()
    {
      _SoapBase64Binary = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapBase64Binary();
    }

    /// <summary>
    /// The ByteArray argument is converted with an explicit cast to byte[] before the framework
    /// constructor sees it.
    /// </summary>
    public SoapBase64Binary(ByteArray value)
    {
      _SoapBase64Binary = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapBase64Binary((byte[])value);
    }

    public static implicit operator SoapBase64Binary(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapBase64Binary soapBase64Binary)
    {
      return ((soapBase64Binary != null) ? new SoapBase64Binary(soapBase64Binary) : null);
    }

    public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapBase64Binary(SoapBase64Binary soapBase64Binary)
    {
      return ((soapBase64Binary != null) ? soapBase64Binary._SoapBase64Binary : null);
    }

    public static implicit operator SoapBase64Binary(ClrObject rObject)
    {
      return ((rObject != null) ? new SoapBase64Binary((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapBase64Binary)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(SoapBase64Binary soapBase64Binary)
    {
      return ((soapBase64Binary != null) ? ClrUtils.AsClrObject(soapBase64Binary._SoapBase64Binary) : null);
    }

    /// <summary>
    /// Reads cast the framework's byte[] to ByteArray and writes cast a ByteArray to byte[]; the
    /// conversion itself is ByteArray's own.
    /// </summary>
    [DispId(0)]
    public ByteArray Value
    {
      get { return (ByteArray)_SoapBase64Binary.Value; }
      set { _SoapBase64Binary.Value = (byte[])value; }
    }

    [DispId(1)]
    public string GetXsdType()
    {
      return _SoapBase64Binary.GetXsdType();
    }

    [DispId(2)]
    public override string ToString()
    {
      return _SoapBase64Binary.ToString();
    }

    [DispId(3)]
    public override bool Equals(object obj)
    {
      return _SoapBase64Binary.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(4)]
    public bool Equals(ClrObject obj)
    {
      return _SoapBase64Binary.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]
    public override int GetHashCode()
    {
      return _SoapBase64Binary.GetHashCode();
    }

    /// <summary>
    /// Passes the stored instance to ClrUtils.Wrap to obtain the ISoapXsd wrapper, which exposes
    /// only GetXsdType besides the common wrapper members.
    /// </summary>
    [DispId(6)]
    public ISoapXsd AsISoapXsd()
    {
      return ClrUtils.Wrap<ISoapXsd>(_SoapBase64Binary);
    }

    [DispId(7)]
    public new Type GetType()
    {
      return _SoapBase64Binary.GetType();
    }

    /// <summary>
    /// Returns the wrapper's own runtime type via object.GetType, unlike GetType above, which
    /// reports the framework type.
    /// </summary>
    [DispId(8)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(9)]
    public object Unwrap()
    {
      return _SoapBase64Binary;
    }

    [DispId(10)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_SoapBase64Binary);
    }

    [DispId(11)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_SoapBase64Binary);
    }
  }

  public class SoapBase64BinaryHelper
  {
    [DispId(0)]
    public string XsdType
    {
      get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapBase64Binary.XsdType; }
    }

    [DispId(1)]
    public SoapBase64Binary Parse(string value)
    {
      return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapBase64Binary.Parse(value);
    }
  }
}
