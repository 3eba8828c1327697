/*
 * Wraps a framework ISoapXsd reference so it can be handled as a ClrObject. Implicit operators
 * convert in both directions and map null to null, and each DispId-tagged member forwards to the
 * stored reference.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
  public class ISoapXsd : IClrObject
  {
    /// <summary>
    /// GetXsdType and GetType dereference this reference, so a null here makes them throw
    /// NullReferenceException.
    /// </summary>
    private System.Runtime.Remoting.Metadata.W3cXsd2001.ISoapXsd _ISoapXsd;

    public ISoapXsd(System.Runtime.Remoting.Metadata.W3cXsd2001.ISoapXsd iSoapXsd)
    {
      _ISoapXsd = iSoapXsd;
    }

    public static implicit operator ISoapXsd(ClrObject rObject)
    {
      return ((rObject != null) ? new ISoapXsd((System.Runtime.Remoting.Metadata.W3cXsd2001.ISoapXsd)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(ISoapXsd iSoapXsd)
    {
      return ((iSoapXsd != null) ? ClrUtils.AsClrObject(iSoapXsd._ISoapXsd) : null);
    }

    internal System.Runtime.Remoting.Metadata.W3cXsd2001.ISoapXsd AsObject
    {
      get { return _ISoapXsd; }
    }

    [DispId(0)]
    public string GetXsdType()
    {
      return _ISoapXsd.GetXsdType();
    }

    /// <summary>
    /// Hides object.GetType to report the wrapped instance's runtime type, whereas GetWrappedType
    /// reports this wrapper's own type.
    /// </summary>
    [DispId(1)]
    public new Type GetType()
    {
      return _ISoapXsd.GetType();
    }

    [DispId(2)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(3)]
    public object Unwrap()
    {
      return _ISoapXsd;
    }

    [DispId(4)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_ISoapXsd);
    }

    [DispId(5)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_ISoapXsd);
    }
  }
}
