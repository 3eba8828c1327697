/*
 * Wraps a System.Web.UI.IControlBuilderAccessor held in one private field, with implicit
 * conversions to and from ClrObject that map null to null. Converting from ClrObject unwraps the
 * value and then casts it, so an unwrapped value of another type throws InvalidCastException.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Web.UI;

namespace VallaRel.Web.UI
{
  public partial class IControlBuilderAccessor: IClrObject
  {
    private System.Web.UI.IControlBuilderAccessor  _IControlBuilderAccessor;

    public IControlBuilderAccessor(System.Web.UI.IControlBuilderAccessor iControlBuilderAccessor)
    {
      _IControlBuilderAccessor = iControlBuilderAccessor;
    }

    public static implicit operator IControlBuilderAccessor(ClrObject rObject)
    {
      return ((null != rObject) ? new IControlBuilderAccessor((System.Web.UI.IControlBuilderAccessor)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(IControlBuilderAccessor iControlBuilderAccessor)
    {
      return ((null != iControlBuilderAccessor) ? ClrUtils.AsClrObject(iControlBuilderAccessor._IControlBuilderAccessor) : null);
    }

    /// <summary>
    /// Exposes the raw interface only within this assembly.
    /// </summary>
    internal System.Web.UI.IControlBuilderAccessor AsObject { get { return _IControlBuilderAccessor; }}
  }
}
