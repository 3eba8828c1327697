/*
 * Wraps a System.Web.UI.IUrlResolutionService in one private field and converts it to and from
 * ClrObject, keeping null as null. The inbound conversion unwraps and casts, so an unwrapped value
 * of another type throws InvalidCastException.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Web.UI;

namespace VallaRel.Web.UI
{
  public partial class IUrlResolutionService: IClrObject
  {
    private System.Web.UI.IUrlResolutionService  _IUrlResolutionService;

    public IUrlResolutionService(System.Web.UI.IUrlResolutionService iUrlResolutionService)
    {
      _IUrlResolutionService = iUrlResolutionService;
    }

    public static implicit operator IUrlResolutionService(ClrObject rObject)
    {
      return ((null != rObject) ? new IUrlResolutionService((System.Web.UI.IUrlResolutionService)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(IUrlResolutionService iUrlResolutionService)
    {
      return ((null != iUrlResolutionService) ? ClrUtils.AsClrObject(iUrlResolutionService._IUrlResolutionService) : null);
    }

    /// <summary>
    /// Exposes the raw interface only within this assembly.
    /// </summary>
    internal System.Web.UI.IUrlResolutionService AsObject { get { return _IUrlResolutionService; }}
  }
}
