/*
 * Wraps a framework SoapDuration instance and forwards ToString, equality, hashing and type
 * queries to it through DispId-numbered members. The wrapper exposes no value of its own.
 * Durations are converted to and from XSD text by SoapDurationHelper, which calls the framework's
 * static ToString and Parse. Implicit operators convert to and from the framework type and
 * ClrObject, and each maps null to null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
  public class SoapDuration : IClrObject
  {
    /// <summary>
    /// The framework instance that all members forward to; it is set from the argument or created
    /// fresh by the parameterless constructor.
    /// </summary>
    private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDuration _SoapDuration;

    public SoapDuration(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDuration soapDuration)
    {
      _SoapDuration = soapDuration;
    }

    public SoapDuration()
    {
      _SoapDuration = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDuration();
    }

    public static implicit operator SoapDuration(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDuration soapDuration)
    {
      return ((soapDuration != null) ? new SoapDuration(soapDuration) : null);
    }

    public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDuration(SoapDuration soapDuration)
    {
      return ((soapDuration != null) ? soapDuration._SoapDuration : null);
    }

    public static implicit operator SoapDuration(ClrObject rObject)
    {
      return ((rObject != null) ? new SoapDuration((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDuration)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(SoapDuration soapDuration)
    {
      return ((soapDuration != null) ? ClrUtils.AsClrObject(soapDuration._SoapDuration) : null);
    }

    [DispId(0)]
    public override string ToString()
    {
      return _SoapDuration.ToString();
    }

    [DispId(1)]
    public override bool Equals(object obj)
    {
      return _SoapDuration.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Uses the same delegation as the override above, offered as a separate overload that takes a
    /// ClrObject.
    /// </summary>
    [DispId(2)]
    public bool Equals(ClrObject obj)
    {
      return _SoapDuration.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(3)]
    public override int GetHashCode()
    {
      return _SoapDuration.GetHashCode();
    }

    [DispId(4)]
    public new Type GetType()
    {
      return _SoapDuration.GetType();
    }

    [DispId(5)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(6)]
    public object Unwrap()
    {
      return _SoapDuration;
    }

    [DispId(7)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_SoapDuration);
    }

    [DispId(8)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_SoapDuration);
    }
  }

  public class SoapDurationHelper
  {
    [DispId(0)]
    public string XsdType
    {
      get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDuration.XsdType; }
    }

    /// <summary>
    /// The explicit casts to and from System.TimeSpan let this helper work whichever TimeSpan type
    /// the name resolves to in this namespace.
    /// </summary>
    [DispId(1)]
    public string ToString(TimeSpan timeSpan)
    {
      return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDuration.ToString((System.TimeSpan)timeSpan);
    }

    /// <summary>
    /// Rejecting malformed text is left to the framework Parse; the parsed System.TimeSpan is then
    /// cast to this method's return type.
    /// </summary>
    [DispId(2)]
    public TimeSpan Parse(string value)
    {
      return (TimeSpan)System.Runtime.Remoting.Metadata.W3cXsd2001.SoapDuration.Parse(value);
    }
  }
}
