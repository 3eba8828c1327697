/*
 * Holds a System.Web check-box control interface for dispatch callers. An interface type cannot
 * take part in a user-defined conversion, so the wrapper is built with its constructor on the
 * framework side and is converted only to and from ClrObject, with null mapping to null. GetType
 * reports the concrete control class behind the interface, not the interface itself.
 */
using VallaRel.Common;

namespace VallaRel.Web.UI
{
  /// <summary>
  /// Wraps a System.Web.UI.ICheckBoxControl for COM dispatch; CheckBox and RadioButton hand it out through AsICheckBoxControl.
  /// </summary>
  public class ICheckBoxControl : IClrObject
  {
    private System.Web.UI.ICheckBoxControl _ICheckBoxControl;

    public ICheckBoxControl(System.Web.UI.ICheckBoxControl iCheckBoxControl)
    {
      _ICheckBoxControl = iCheckBoxControl;
    }

    /// <summary>
    /// A handle whose object does not implement the interface throws InvalidCastException at this
    /// cast.
    /// </summary>
    public static implicit operator ICheckBoxControl(ClrObject rObject)
    {
      return ((null != rObject) ? new ICheckBoxControl((System.Web.UI.ICheckBoxControl)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(ICheckBoxControl iCheckBoxControl)
    {
      return ((null != iCheckBoxControl) ? ClrUtils.AsClrObject(iCheckBoxControl._ICheckBoxControl) : null);
    }

    [System.Runtime.InteropServices.DispId(0)]
    public Type GetType()
    {
      return (Type)_ICheckBoxControl.GetType();
    }

    [System.Runtime.InteropServices.DispId(1)]
    public object Unwrap()
    {
      return _ICheckBoxControl;
    }

    [System.Runtime.InteropServices.DispId(2)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_ICheckBoxControl);
    }

    [System.Runtime.InteropServices.DispId(3)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_ICheckBoxControl);
    }
  }
}
