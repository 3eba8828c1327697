/*
 * Wraps a framework WS-Trust Status, a code and reason pair, for IClrObject and late-bound COM
 * callers. Unlike most wrappers, its properties can be written. Each setter writes straight into
 * the shared framework instance, so anyone holding that instance through a conversion sees the
 * change. The object methods and the ClrObject bridge forward to the same instance.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{
  
  public class Status : IClrObject
  {
    private System.IdentityModel.Protocols.WSTrust.Status _Status;

    public Status(System.IdentityModel.Protocols.WSTrust.Status status)
    {
        _Status = status;
    }

    /// <summary>
    /// Builds a new framework Status from the two strings. Whatever the framework constructor
    /// accepts or rejects for null or empty values applies here unchanged.
    /// </summary>
    public Status(string code, string reason)
    {
        _Status = new System.IdentityModel.Protocols.WSTrust.Status(code, reason);
    }

    /// <summary>
    /// Null maps to null. Any non-null value gets a fresh wrapper around the same framework object.
    /// </summary>
    public static implicit operator Status(System.IdentityModel.Protocols.WSTrust.Status status)
    {
        if (status != null)
            return new Status(status);
        return null;
    }

    public static implicit operator System.IdentityModel.Protocols.WSTrust.Status(Status status)
    {
        if (status != null)
            return status._Status;
        return null;
    }

    public static implicit operator Status(ClrObject rObject)
    {
        if (rObject != null)
            return new Status((System.IdentityModel.Protocols.WSTrust.Status)ClrUtils.UnwrapObject(rObject));
        return null;
    }

    public static implicit operator ClrObject(Status status)
    {
        if (status != null)
            return ClrUtils.AsClrObject(status._Status);
        return null;
    }

    #region Properties

    [DispId(0)]
    public string Code
    {
      get { return _Status.Code; }
      // Writes through to the wrapped instance. No copy is kept in the wrapper, so the getter
      // always reflects the latest value set from either side.
      set { _Status.Code = value; }
    }

    [DispId(1)]
    public string Reason
    {
      get { return _Status.Reason; }
      set { _Status.Reason = value; }
    }

    #endregion Properties

    #region Object Methods

    [DispId(2)]
    public override string ToString()
    {
        return _Status.ToString();
    }

    [DispId(3)]
    public override bool Equals(object obj)
    {
        // Unwrapping the argument first lets a wrapper compare against another wrapper or
        // ClrObject by the framework objects they hold.
        return _Status.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(4)]
    public bool Equals(ClrObject obj)
    {
        return _Status.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]
    public override int GetHashCode()
    {
        // Forwarding to the wrapped object keeps hash codes consistent with the forwarded Equals.
        return _Status.GetHashCode();
    }

    [DispId(6)]
    public Type GetType()
    {
        return _Status.GetType();
    }

    [DispId(7)]
    public Type GetWrappedType()
    {
        return base.GetType();
    }

    [DispId(8)]
    public object Unwrap()
    {
        return _Status;
    }

    [DispId(9)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_Status);
    }

    [DispId(10)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_Status);
    }

    #endregion Methods

  }
}
