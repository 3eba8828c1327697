/*
 * Wraps a System.Web.UI.ControlCollection so it can be passed around as a ClrObject and converted
 * back. Either constructor fills the single private field, and every member in the generated half
 * of the class reads that field. The implicit operators switch between the wrapper, the raw
 * collection and ClrObject, and map null to null in each direction.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Web.UI;

namespace VallaRel.Web.UI
{
  public partial class ControlCollection: IClrObject
  {
    private System.Web.UI.ControlCollection  _ControlCollection;

    public ControlCollection(System.Web.UI.ControlCollection controlCollection)
    {
      _ControlCollection = controlCollection;
    }

    /// <summary>
    /// Builds a new, empty collection bound to owner rather than wrapping an existing one.
    /// </summary>
    public ControlCollection(Control owner)
    {
      _ControlCollection = new System.Web.UI.ControlCollection(owner);
    }

    public static implicit operator ControlCollection(System.Web.UI.ControlCollection controlCollection)
    {
      return ((null != controlCollection) ? new ControlCollection(controlCollection) : null);
    }

    public static implicit operator System.Web.UI.ControlCollection(ControlCollection controlCollection)
    {
      return ((null != controlCollection) ? controlCollection._ControlCollection : null);
    }

    public static implicit operator ControlCollection(ClrObject rObject)
    {
      // If the unwrapped value is not a System.Web.UI.ControlCollection, this cast throws
      // InvalidCastException.
      return ((null != rObject) ? new ControlCollection((System.Web.UI.ControlCollection)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(ControlCollection controlCollection)
    {
      return ((null != controlCollection) ? ClrUtils.AsClrObject(controlCollection._ControlCollection) : null);
    }
  }
}
