/*
 * Wraps a framework SoapDate so callers can build one from a DateTime, with or without a sign, and
 * read or set both the value and the sign through DispId-numbered members. Every member forwards
 * to a single stored framework instance. Implicit operators convert to and from the framework type
 * and ClrObject, and each maps null to null. SoapDateHelper exposes the framework's static XsdType
 * and Parse.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
  public class SoapDate : IClrObject
  {
    private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDate _SoapDate;

    public SoapDate(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDate soapDate)
    {
      _SoapDate = soapDate;
    }

    public SoapDate()
    {
      _SoapDate = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDate();
    }

    public SoapDate(System.DateTime value)
    {
      _SoapDate = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDate(value);
    }

    /// <summary>
    /// Both arguments reach the framework constructor unchanged; any range rule on sign belongs to
    /// the framework type.
    /// </summary>
    public SoapDate(System.DateTime value, int sign)
    {
      _SoapDate = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDate(value, sign);
    }

    public static implicit operator SoapDate(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDate soapDate)
    {
      return ((soapDate != null) ? new SoapDate(soapDate) : null);
    }

    public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDate(SoapDate soapDate)
    {
      return ((soapDate != null) ? soapDate._SoapDate : null);
    }

    /// <summary>
    /// A null ClrObject yields null; otherwise an unwrapped object that is not a SoapDate fails the
    /// cast with InvalidCastException.
    /// </summary>
    public static implicit operator SoapDate(ClrObject rObject)
    {
      return ((rObject != null) ? new SoapDate((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDate)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(SoapDate soapDate)
    {
      return ((soapDate != null) ? ClrUtils.AsClrObject(soapDate._SoapDate) : null);
    }

    [DispId(0)]
    public System.DateTime Value
    {
      get { return _SoapDate.Value; }
      set { _SoapDate.Value = value; }
    }

    /// <summary>
    /// Reads and writes pass straight through, so a sign set here is visible to any code holding
    /// the framework object from the implicit conversion, which returns the stored reference
    /// itself.
    /// </summary>
    [DispId(1)]
    public int Sign
    {
      get { return _SoapDate.Sign; }
      set { _SoapDate.Sign = value; }
    }

    [DispId(2)]
    public string GetXsdType()
    {
      return _SoapDate.GetXsdType();
    }

    [DispId(3)]
    public override string ToString()
    {
      return _SoapDate.ToString();
    }

    [DispId(4)]
    public override bool Equals(object obj)
    {
      return _SoapDate.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]
    public bool Equals(ClrObject obj)
    {
      return _SoapDate.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(6)]
    public override int GetHashCode()
    {
      return _SoapDate.GetHashCode();
    }

    /// <summary>
    /// Each wrapper class numbers its DispIds from zero in member order. Here the extra Sign
    /// property shifts the later IDs by one compared with SoapAnyUri, so the IDs are per class, not
    /// shared between classes.
    /// </summary>
    [DispId(7)]
    public ISoapXsd AsISoapXsd()
    {
      return ClrUtils.Wrap<ISoapXsd>(_SoapDate);
    }

    [DispId(8)]
    public new Type GetType()
    {
      return _SoapDate.GetType();
    }

    [DispId(9)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(10)]
    public object Unwrap()
    {
      return _SoapDate;
    }

    [DispId(11)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_SoapDate);
    }

    [DispId(12)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_SoapDate);
    }
  }

  public class SoapDateHelper
  {
    [DispId(0)]
    public string XsdType
    {
      get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDate.XsdType; }
    }

    [DispId(1)]
    public SoapDate Parse(string value)
    {
      return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDate.Parse(value);
    }
  }
}
