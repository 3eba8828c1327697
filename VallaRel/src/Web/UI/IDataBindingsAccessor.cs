/*
 * Wraps a System.Web.UI.IDataBindingsAccessor in one private field and converts it to and from
 * ClrObject, keeping null as null. Converting from ClrObject unwraps and then casts, so an
 * unwrapped value of another type throws InvalidCastException.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Web.UI;

namespace VallaRel.Web.UI
{
  public partial class IDataBindingsAccessor: IClrObject
  {
    private System.Web.UI.IDataBindingsAccessor  _IDataBindingsAccessor;

    public IDataBindingsAccessor(System.Web.UI.IDataBindingsAccessor iDataBindingsAccessor)
    {
      _IDataBindingsAccessor = iDataBindingsAccessor;
    }

    public static implicit operator IDataBindingsAccessor(ClrObject rObject)
    {
      return ((null != rObject) ? new IDataBindingsAccessor((System.Web.UI.IDataBindingsAccessor)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(IDataBindingsAccessor iDataBindingsAccessor)
    {
      return ((null != iDataBindingsAccessor) ? ClrUtils.AsClrObject(iDataBindingsAccessor._IDataBindingsAccessor) : null);
    }

    /// <summary>
    /// Exposes the raw interface only within this assembly.
    /// </summary>
    internal System.Web.UI.IDataBindingsAccessor AsObject { get { return _IDataBindingsAccessor; }}
  }
}
