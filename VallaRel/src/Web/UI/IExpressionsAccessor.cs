/*
 * Wraps a System.Web.UI.IExpressionsAccessor in one private field, with implicit conversions to
 * and from ClrObject that map null to null. The inbound conversion unwraps and casts, so an
 * unwrapped value of another type throws InvalidCastException.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Web.UI;

namespace VallaRel.Web.UI
{
  public partial class IExpressionsAccessor: IClrObject
  {
    private System.Web.UI.IExpressionsAccessor  _IExpressionsAccessor;

    public IExpressionsAccessor(System.Web.UI.IExpressionsAccessor iExpressionsAccessor)
    {
      _IExpressionsAccessor = iExpressionsAccessor;
    }

    public static implicit operator IExpressionsAccessor(ClrObject rObject)
    {
      return ((null != rObject) ? new IExpressionsAccessor((System.Web.UI.IExpressionsAccessor)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(IExpressionsAccessor iExpressionsAccessor)
    {
      return ((null != iExpressionsAccessor) ? ClrUtils.AsClrObject(iExpressionsAccessor._IExpressionsAccessor) : null);
    }

    /// <summary>
    /// Exposes the raw interface only within this assembly.
    /// </summary>
    internal System.Web.UI.IExpressionsAccessor AsObject { get { return _IExpressionsAccessor; }}
  }
}
