/*
 * Wraps a framework SoapAnyUri so callers can create, read and compare it through DispId-numbered
 * members, and every member delegates to the one stored instance. Implicit operators convert to
 * and from both the framework type and ClrObject, and each maps null to null. AsISoapXsd hands the
 * same stored instance to ClrUtils.Wrap for the ISoapXsd view. SoapAnyUriHelper exposes the
 * framework type's static XsdType and Parse as instance members.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
  public class SoapAnyUri : IClrObject
  {
    /// <summary>
    /// The single framework instance shared by every member; only the wrapping constructor can
    /// leave it null.
    /// </summary>
    private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapAnyUri _SoapAnyUri;

    public SoapAnyUri(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapAnyUri soapAnyUri)
    {
      _SoapAnyUri = soapAnyUri;
    }

    public SoapAnyUri()
    {
      _SoapAnyUri = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapAnyUri();
    }

    public SoapAnyUri(string value)
    {
      _SoapAnyUri = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapAnyUri(value);
    }

    public static implicit operator SoapAnyUri(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapAnyUri soapAnyUri)
    {
      return ((soapAnyUri != null) ? new SoapAnyUri(soapAnyUri) : null);
    }

    public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapAnyUri(SoapAnyUri soapAnyUri)
    {
      return ((soapAnyUri != null) ? soapAnyUri._SoapAnyUri : null);
    }

    /// <summary>
    /// UnwrapObject's result is cast to the framework type, so a ClrObject holding any other type
    /// throws InvalidCastException here instead of producing a wrapper.
    /// </summary>
    public static implicit operator SoapAnyUri(ClrObject rObject)
    {
      return ((rObject != null) ? new SoapAnyUri((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapAnyUri)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(SoapAnyUri soapAnyUri)
    {
      return ((soapAnyUri != null) ? ClrUtils.AsClrObject(soapAnyUri._SoapAnyUri) : null);
    }

    [DispId(0)]
    public string Value
    {
      get { return _SoapAnyUri.Value; }
      set { _SoapAnyUri.Value = value; }
    }

    [DispId(1)]
    public string GetXsdType()
    {
      return _SoapAnyUri.GetXsdType();
    }

    [DispId(2)]
    public override string ToString()
    {
      return _SoapAnyUri.ToString();
    }

    /// <summary>
    /// The argument goes through ClrUtils.UnwrapObject before the framework Equals sees it, and the
    /// equality rule itself is the framework type's.
    /// </summary>
    [DispId(3)]
    public override bool Equals(object obj)
    {
      return _SoapAnyUri.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(4)]
    public bool Equals(ClrObject obj)
    {
      return _SoapAnyUri.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]
    public override int GetHashCode()
    {
      return _SoapAnyUri.GetHashCode();
    }

    [DispId(6)]
    public ISoapXsd AsISoapXsd()
    {
      return ClrUtils.Wrap<ISoapXsd>(_SoapAnyUri);
    }

    [DispId(7)]
    public new Type GetType()
    {
      return _SoapAnyUri.GetType();
    }

    [DispId(8)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(9)]
    public object Unwrap()
    {
      return _SoapAnyUri;
    }

    [DispId(10)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_SoapAnyUri);
    }

    [DispId(11)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_SoapAnyUri);
    }
  }

  public class SoapAnyUriHelper
  {
    [DispId(0)]
    public string XsdType
    {
      get { return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapAnyUri.XsdType; }
    }

    /// <summary>
    /// The framework result is converted to the wrapper by the implicit operator above, so a null
    /// result stays null.
    /// </summary>
    [DispId(1)]
    public SoapAnyUri Parse(string value)
    {
      return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapAnyUri.Parse(value);
    }
  }
}
