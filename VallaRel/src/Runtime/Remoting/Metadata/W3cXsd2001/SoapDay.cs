/*
 * Wraps a framework SoapDay, whose value is held as a DateTime, behind DispId-numbered members
 * that delegate to a single stored instance. Implicit operators convert to and from the framework
 * type and ClrObject, and each maps null to null. AsISoapXsd offers the common ISoapXsd view.
 * SoapDayHelper exposes the framework type's static XsdType and Parse.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
  public class SoapDay : IClrObject
  {
    /// <summary>
    /// Shared by all members and returned as-is by Unwrap and by the conversion to the framework
    /// type, so a change made through Value is seen through either.
    /// </summary>
    private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDay _SoapDay;

    public SoapDay(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDay soapDay)
    {
      _SoapDay = soapDay;
    }

    public SoapDay()
    {
      _SoapDay = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDay();
    }

    /// <summary>
    /// Passes the DateTime on unchanged; the framework type decides which parts of it the day value
    /// keeps.
    /// </summary>
    public SoapDay(System.DateTime value)
    {
      _SoapDay = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDay(value);
    }

    public static implicit operator SoapDay(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDay soapDay)
    {
      return ((soapDay != null) ? new SoapDay(soapDay) : null);
    }

    public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDay(SoapDay soapDay)
    {
      return ((soapDay != null) ? soapDay._SoapDay : null);
    }

    public static implicit operator SoapDay(ClrObject rObject)
    {
      return ((rObject != null) ? new SoapDay((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDay)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(SoapDay soapDay)
    {
      return ((soapDay != null) ? ClrUtils.AsClrObject(soapDay._SoapDay) : null);
    }

    [DispId(0)]
    public System.DateTime Value
    {
      get { return _SoapDay.Value; }
      set { _SoapDay.Value = value; }
    }

    [DispId(1)]
    public string GetXsdType()
    {
      return _SoapDay.GetXsdType();
    }

    [DispId(2)]
    public override string ToString()
    {
      return _SoapDay.ToString();
    }

    /// <summary>
    /// The argument goes through ClrUtils.UnwrapObject before the framework Equals sees it. Equals
    /// and GetHashCode both delegate to the same framework object, so they stay consistent for
    /// hashing.
    /// </summary>
    [DispId(3)]
    public override bool Equals(object obj)
    {
      return _SoapDay.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(4)]
    public bool Equals(ClrObject obj)
    {
      return _SoapDay.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]
    public override int GetHashCode()
    {
      return _SoapDay.GetHashCode();
    }

    [DispId(6)]
    public ISoapXsd AsISoapXsd()
    {
      return ClrUtils.Wrap<ISoapXsd>(_SoapDay);
    }

    [DispId(7)]
    public new Type GetType()
    {
      return _SoapDay.GetType();
    }

    [DispId(8)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(9)]
    public object Unwrap()
    {
      return _SoapDay;
    }

    [DispId(10)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_SoapDay);
    }

    [DispId(11)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_SoapDay);
    }
  }

  public class SoapDayHelper
  {
    [DispId(0)]
    public string XsdType
    {
      get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDay.XsdType; }
    }

    /// <summary>
    /// The framework Parse returns the framework object and the implicit operator wraps it, so a
    /// null result stays null.
    /// </summary>
    [DispId(1)]
    public SoapDay Parse(string value)
    {
      return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDay.Parse(value);
    }
  }
}
