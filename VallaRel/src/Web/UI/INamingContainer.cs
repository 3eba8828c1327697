/*
 * Wraps a System.Web naming-container marker for late-bound hosts. Because it is an interface, it
 * admits no user-defined conversion of its own, so code wraps it with the constructor and converts
 * only through ClrObject, where null stays null. The interface declares no members, so the wrapper
 * has nothing to expose beyond its type, the raw object, a pointer and a handle.
 */
using VallaRel.Common;

namespace VallaRel.Web.UI
{
  /// <summary>
  /// Wraps a System.Web.UI.INamingContainer for COM dispatch; the controls' AsINamingContainer hand it out.
  /// </summary>
  public class INamingContainer : IClrObject
  {
    private System.Web.UI.INamingContainer _INamingContainer;

    public INamingContainer(System.Web.UI.INamingContainer iNamingContainer)
    {
      _INamingContainer = iNamingContainer;
    }

    public static implicit operator INamingContainer(ClrObject rObject)
    {
      return ((null != rObject) ? new INamingContainer((System.Web.UI.INamingContainer)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(INamingContainer iNamingContainer)
    {
      return ((null != iNamingContainer) ? ClrUtils.AsClrObject(iNamingContainer._INamingContainer) : null);
    }

    [System.Runtime.InteropServices.DispId(0)]
    public Type GetType()
    {
      return (Type)_INamingContainer.GetType();
    }

    [System.Runtime.InteropServices.DispId(1)]
    public object Unwrap()
    {
      return _INamingContainer;
    }

    [System.Runtime.InteropServices.DispId(2)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_INamingContainer);
    }

    [System.Runtime.InteropServices.DispId(3)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_INamingContainer);
    }
  }
}
