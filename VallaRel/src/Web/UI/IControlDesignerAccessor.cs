/*
 * Wraps a System.Web.UI.IControlDesignerAccessor in one private field and lets it pass to and from
 * ClrObject, with null mapping to null both ways. The ClrObject conversion unwraps and then casts,
 * so it throws InvalidCastException when the unwrapped value is some other type.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Web.UI;

namespace VallaRel.Web.UI
{
  public partial class IControlDesignerAccessor: IClrObject
  {
    private System.Web.UI.IControlDesignerAccessor  _IControlDesignerAccessor;

    public IControlDesignerAccessor(System.Web.UI.IControlDesignerAccessor iControlDesignerAccessor)
    {
      _IControlDesignerAccessor = iControlDesignerAccessor;
    }

    public static implicit operator IControlDesignerAccessor(ClrObject rObject)
    {
      return ((null != rObject) ? new IControlDesignerAccessor((System.Web.UI.IControlDesignerAccessor)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(IControlDesignerAccessor iControlDesignerAccessor)
    {
      return ((null != iControlDesignerAccessor) ? ClrUtils.AsClrObject(iControlDesignerAccessor._IControlDesignerAccessor) : null);
    }

    /// <summary>
    /// Exposes the raw interface only inside this assembly.
    /// </summary>
    internal System.Web.UI.IControlDesignerAccessor AsObject { get { return _IControlDesignerAccessor; }}
  }
}
