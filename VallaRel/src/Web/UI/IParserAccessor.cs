/*
 * Wraps a System.Web.UI.IParserAccessor in one private field and converts it to and from
 * ClrObject, keeping null as null. The inbound conversion unwraps and casts, so it throws
 * InvalidCastException for an unwrapped value of another type.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Web.UI;

namespace VallaRel.Web.UI
{
  public partial class IParserAccessor: IClrObject
  {
    private System.Web.UI.IParserAccessor  _IParserAccessor;

    public IParserAccessor(System.Web.UI.IParserAccessor iParserAccessor)
    {
      _IParserAccessor = iParserAccessor;
    }

    public static implicit operator IParserAccessor(ClrObject rObject)
    {
      return ((null != rObject) ? new IParserAccessor((System.Web.UI.IParserAccessor)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(IParserAccessor iParserAccessor)
    {
      return ((null != iParserAccessor) ? ClrUtils.AsClrObject(iParserAccessor._IParserAccessor) : null);
    }

    /// <summary>
    /// Exposes the raw interface only inside this assembly.
    /// </summary>
    internal System.Web.UI.IParserAccessor AsObject { get { return _IParserAccessor; }}
  }
}
