/*
 * Gives a late-bound host a handle on a System.Web attribute accessor. C# allows no user-defined
 * conversion to or from an interface type, so only the ClrObject conversions exist, and the public
 * constructor is how code wraps a framework implementation. Both conversions pass null through.
 * The DispId members return the implementing object's runtime type, the object itself, a pointer
 * or a new handle.
 */
using VallaRel.Common;

namespace VallaRel.Web.UI
{
  /// <summary>
  /// Wraps a System.Web.UI.IAttributeAccessor for COM dispatch; the controls' AsIAttributeAccessor hand it out.
  /// </summary>
  public class IAttributeAccessor : IClrObject
  {
    private System.Web.UI.IAttributeAccessor _IAttributeAccessor;

    public IAttributeAccessor(System.Web.UI.IAttributeAccessor iAttributeAccessor)
    {
      _IAttributeAccessor = iAttributeAccessor;
    }

    public static implicit operator IAttributeAccessor(ClrObject rObject)
    {
      return ((null != rObject) ? new IAttributeAccessor((System.Web.UI.IAttributeAccessor)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(IAttributeAccessor iAttributeAccessor)
    {
      return ((null != iAttributeAccessor) ? ClrUtils.AsClrObject(iAttributeAccessor._IAttributeAccessor) : null);
    }

    [System.Runtime.InteropServices.DispId(0)]
    public Type GetType()
    {
      return (Type)_IAttributeAccessor.GetType();
    }

    [System.Runtime.InteropServices.DispId(1)]
    public object Unwrap()
    {
      return _IAttributeAccessor;
    }

    [System.Runtime.InteropServices.DispId(2)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_IAttributeAccessor);
    }

    [System.Runtime.InteropServices.DispId(3)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_IAttributeAccessor);
    }
  }
}
