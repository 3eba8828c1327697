/*
 * Wraps a framework SoapDateTime instance and forwards ToString, equality, hashing and type
 * queries to it through DispId-numbered members. Unlike the other wrappers it has no Value or
 * GetXsdType member and no AsISoapXsd conversion. Conversion of DateTime values to and from XSD
 * text lives in SoapDateTimeHelper, which calls the framework's static ToString and Parse.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
  public class SoapDateTime : IClrObject
  {
    /// <summary>
    /// The framework instance that all members forward to; the parameterless constructor creates a
    /// fresh one.
    /// </summary>
    private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDateTime _SoapDateTime;

    public SoapDateTime(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDateTime soapDateTime)
    {
      _SoapDateTime = soapDateTime;
    }

    public SoapDateTime()
    {
      _SoapDateTime = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDateTime();
    }

    public static implicit operator SoapDateTime(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDateTime soapDateTime)
    {
      return ((soapDateTime != null) ? new SoapDateTime(soapDateTime) : null);
    }

    public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDateTime(SoapDateTime soapDateTime)
    {
      return ((soapDateTime != null) ? soapDateTime._SoapDateTime : null);
    }

    /// <summary>
    /// Null maps to null; otherwise the unwrapped object must be a SoapDateTime or the cast throws
    /// InvalidCastException.
    /// </summary>
    public static implicit operator SoapDateTime(ClrObject rObject)
    {
      return ((rObject != null) ? new SoapDateTime((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDateTime)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(SoapDateTime soapDateTime)
    {
      return ((soapDateTime != null) ? ClrUtils.AsClrObject(soapDateTime._SoapDateTime) : null);
    }

    [DispId(0)]
    public override string ToString()
    {
      return _SoapDateTime.ToString();
    }

    [DispId(1)]
    public override bool Equals(object obj)
    {
      return _SoapDateTime.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(2)]
    public bool Equals(ClrObject obj)
    {
      return _SoapDateTime.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(3)]
    public override int GetHashCode()
    {
      return _SoapDateTime.GetHashCode();
    }

    [DispId(4)]
    public new Type GetType()
    {
      return _SoapDateTime.GetType();
    }

    [DispId(5)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(6)]
    public object Unwrap()
    {
      return _SoapDateTime;
    }

    [DispId(7)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_SoapDateTime);
    }

    [DispId(8)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_SoapDateTime);
    }
  }

  public class SoapDateTimeHelper
  {
    [DispId(0)]
    public string XsdType
    {
      get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDateTime.XsdType; }
    }

    /// <summary>
    /// Formatting goes through the framework's static method, and the helper holds no state, so any
    /// helper instance gives the same result.
    /// </summary>
    [DispId(1)]
    public string ToString(System.DateTime value)
    {
      return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDateTime.ToString(value);
    }

    /// <summary>
    /// Returns a plain System.DateTime, not a SoapDateTime wrapper, and leaves the handling of
    /// malformed text to the framework's Parse.
    /// </summary>
    [DispId(2)]
    public System.DateTime Parse(string value)
    {
      return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDateTime.Parse(value);
    }
  }
}
