/*
 * Wraps a single System.Web.ProcessModelInfo for dispatch-based callers and forwards ToString,
 * Equals, GetHashCode and GetType to the wrapped instance. The implicit conversions map null to
 * null in every direction, and otherwise they wrap or unwrap without copying the underlying
 * object. Converting to ClrObject passes the inner object, not the wrapper, to
 * ClrUtils.AsClrObject, and converting back unwraps with ClrUtils.UnwrapObject.
 */
using System;

using VallaRel.Common;

namespace VallaRel.Web
{
  public class ProcessModelInfo : IClrObject
  {
    private System.Web.ProcessModelInfo _ProcessModelInfo;

    #region Constructors

    public ProcessModelInfo(System.Web.ProcessModelInfo processModelInfo)
    {
      this._ProcessModelInfo = processModelInfo;
    }

    public ProcessModelInfo()
    {
      this._ProcessModelInfo = new System.Web.ProcessModelInfo();
    }

    public static implicit operator ProcessModelInfo(System.Web.ProcessModelInfo processModelInfo)
    {
      if (processModelInfo != null)
        return new ProcessModelInfo(processModelInfo);
      else
        return null;
    }

    public static implicit operator System.Web.ProcessModelInfo(ProcessModelInfo processModelInfo)
    {
      if (processModelInfo != null)
        return processModelInfo._ProcessModelInfo;
      else
        return null;
    }

    /// <summary>
    /// The cast throws InvalidCastException when the unwrapped object is not a
    /// System.Web.ProcessModelInfo.
    /// </summary>
    public static implicit operator ProcessModelInfo(ClrObject rObject)
    {
      if (rObject != null)
        return new ProcessModelInfo((System.Web.ProcessModelInfo)ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator ClrObject(ProcessModelInfo processModelInfo)
    {
      if (processModelInfo != null)
        return ClrUtils.AsClrObject(processModelInfo._ProcessModelInfo);
      else
        return null;
    }

    #endregion

    #region Methods
    [System.Runtime.InteropServices.DispId(0)]
    public override string ToString()
    {
      return this._ProcessModelInfo.ToString();
    }
    /// <summary>
    /// The argument is unwrapped first, so the inner object is compared with whatever
    /// ClrUtils.UnwrapObject yields for obj. GetHashCode delegates to the same inner object, which
    /// keeps the two consistent.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public override bool Equals(object obj)
    {
      return this._ProcessModelInfo.Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(2)]
    public bool Equals(ClrObject obj)
    {
      return this._ProcessModelInfo.Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(3)]
    public override int GetHashCode()
    {
      return this._ProcessModelInfo.GetHashCode();
    }
    /// <summary>
    /// Hides object.GetType to report the wrapped object's type; GetWrappedType returns the
    /// wrapper's type instead.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public Type GetType()
    {
      return this._ProcessModelInfo.GetType();
    }
    [System.Runtime.InteropServices.DispId(5)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }
    [System.Runtime.InteropServices.DispId(6)]
    public object Unwrap()
    {
      return this._ProcessModelInfo;
    }
    [System.Runtime.InteropServices.DispId(7)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(this._ProcessModelInfo);
    }
    [System.Runtime.InteropServices.DispId(8)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(this._ProcessModelInfo);
    }
    #endregion
  }
}
