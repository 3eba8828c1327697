/*
 * Wraps a framework SoapEntities that holds a string Value, so callers can create, read, set,
 * compare and format it through DispId-numbered members that all delegate to one stored instance.
 * Implicit operators convert to and from the framework type and ClrObject, and each maps null to
 * null. AsISoapXsd gives the common ISoapXsd view. SoapEntitiesHelper exposes the framework type's
 * static XsdType and Parse.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
  public class SoapEntities : IClrObject
  {
    /// <summary>
    /// Only the wrapping constructor can leave this null, in which case the members that
    /// dereference it throw NullReferenceException.
    /// </summary>
    private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntities _SoapEntities;

    public SoapEntities(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntities soapEntities)
    {
      _SoapEntities = soapEntities;
    }

    public SoapEntities()
    {
      _SoapEntities = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntities();
    }

    /// <summary>
    /// The string reaches the framework constructor unchanged; any validation of it is the
    /// framework's.
    /// </summary>
    public SoapEntities(string value)
    {
      _SoapEntities = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntities(value);
    }

    public static implicit operator SoapEntities(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntities soapEntities)
    {
      return ((soapEntities != null) ? new SoapEntities(soapEntities) : null);
    }

    public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntities(SoapEntities soapEntities)
    {
      return ((soapEntities != null) ? soapEntities._SoapEntities : null);
    }

    public static implicit operator SoapEntities(ClrObject rObject)
    {
      return ((rObject != null) ? new SoapEntities((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntities)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(SoapEntities soapEntities)
    {
      return ((soapEntities != null) ? ClrUtils.AsClrObject(soapEntities._SoapEntities) : null);
    }

    /// <summary>
    /// Reads and writes pass straight to the framework object, so the wrapper keeps no copy of the
    /// string.
    /// </summary>
    [DispId(0)]
    public string Value
    {
      get { return _SoapEntities.Value; }
      set { _SoapEntities.Value = value; }
    }

    [DispId(1)]
    public string GetXsdType()
    {
      return _SoapEntities.GetXsdType();
    }

    [DispId(2)]
    public override string ToString()
    {
      return _SoapEntities.ToString();
    }

    [DispId(3)]
    public override bool Equals(object obj)
    {
      return _SoapEntities.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(4)]
    public bool Equals(ClrObject obj)
    {
      return _SoapEntities.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]
    public override int GetHashCode()
    {
      return _SoapEntities.GetHashCode();
    }

    [DispId(6)]
    public ISoapXsd AsISoapXsd()
    {
      return ClrUtils.Wrap<ISoapXsd>(_SoapEntities);
    }

    /// <summary>
    /// Hides object.GetType and reports the framework instance's type; GetWrappedType below reports
    /// this wrapper's own type.
    /// </summary>
    [DispId(7)]
    public new Type GetType()
    {
      return _SoapEntities.GetType();
    }

    [DispId(8)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(9)]
    public object Unwrap()
    {
      return _SoapEntities;
    }

    [DispId(10)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_SoapEntities);
    }

    [DispId(11)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_SoapEntities);
    }
  }

  /// <summary>
  /// A stateless helper: every member reads static framework members, so any instance returns the
  /// same results.
  /// </summary>
  public class SoapEntitiesHelper
  {
    [DispId(0)]
    public string XsdType
    {
      get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntities.XsdType; }
    }

    /// <summary>
    /// The framework result passes through the implicit operator, so null stays null.
    /// </summary>
    [DispId(1)]
    public SoapEntities Parse(string value)
    {
      return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapEntities.Parse(value);
    }
  }
}
