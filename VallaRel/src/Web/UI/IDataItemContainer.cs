/*
 * Carries a System.Web data item container across the dispatch boundary. The constructor is the
 * only route in from the framework interface, since C# forbids user-defined conversions that
 * involve interfaces. ClrObject converts both ways and keeps null as null. The members at DispIds
 * 0 to 3 expose the wrapped object, which must be non-null because none of them checks it.
 */
using VallaRel.Common;

namespace VallaRel.Web.UI
{
  /// <summary>
  /// Wraps a System.Web.UI.IDataItemContainer for COM dispatch; SiteMapNodeItem.AsIDataItemContainer hands it out.
  /// </summary>
  public class IDataItemContainer : IClrObject
  {
    private System.Web.UI.IDataItemContainer _IDataItemContainer;

    public IDataItemContainer(System.Web.UI.IDataItemContainer iDataItemContainer)
    {
      _IDataItemContainer = iDataItemContainer;
    }

    public static implicit operator IDataItemContainer(ClrObject rObject)
    {
      return ((null != rObject) ? new IDataItemContainer((System.Web.UI.IDataItemContainer)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(IDataItemContainer iDataItemContainer)
    {
      return ((null != iDataItemContainer) ? ClrUtils.AsClrObject(iDataItemContainer._IDataItemContainer) : null);
    }

    [System.Runtime.InteropServices.DispId(0)]
    public Type GetType()
    {
      return (Type)_IDataItemContainer.GetType();
    }

    [System.Runtime.InteropServices.DispId(1)]
    public object Unwrap()
    {
      return _IDataItemContainer;
    }

    [System.Runtime.InteropServices.DispId(2)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_IDataItemContainer);
    }

    [System.Runtime.InteropServices.DispId(3)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_IDataItemContainer);
    }
  }
}
