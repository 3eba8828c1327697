/*
 * Wraps a System.Web hierarchical data source for late-bound hosts. As with the other interface
 * wrappers, C# permits no user-defined conversion from the interface, so code wraps an
 * implementation with the constructor and converts only through ClrObject, where null stays null.
 * The wrapper keeps no state beyond its one reference.
 */
using VallaRel.Common;

namespace VallaRel.Web.UI
{
  /// <summary>
  /// Wraps a System.Web.UI.IHierarchicalDataSource for COM dispatch; HierarchicalDataSourceControl and SiteMapDataSource hand it out.
  /// </summary>
  public class IHierarchicalDataSource : IClrObject
  {
    private System.Web.UI.IHierarchicalDataSource _IHierarchicalDataSource;

    public IHierarchicalDataSource(System.Web.UI.IHierarchicalDataSource iHierarchicalDataSource)
    {
      _IHierarchicalDataSource = iHierarchicalDataSource;
    }

    public static implicit operator IHierarchicalDataSource(ClrObject rObject)
    {
      return ((null != rObject) ? new IHierarchicalDataSource((System.Web.UI.IHierarchicalDataSource)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(IHierarchicalDataSource iHierarchicalDataSource)
    {
      return ((null != iHierarchicalDataSource) ? ClrUtils.AsClrObject(iHierarchicalDataSource._IHierarchicalDataSource) : null);
    }

    [System.Runtime.InteropServices.DispId(0)]
    public Type GetType()
    {
      // Returns the runtime class behind the interface rather than the interface type, cast to the
      // library's Type.
      return (Type)_IHierarchicalDataSource.GetType();
    }

    [System.Runtime.InteropServices.DispId(1)]
    public object Unwrap()
    {
      return _IHierarchicalDataSource;
    }

    [System.Runtime.InteropServices.DispId(2)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_IHierarchicalDataSource);
    }

    [System.Runtime.InteropServices.DispId(3)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_IHierarchicalDataSource);
    }
  }
}
