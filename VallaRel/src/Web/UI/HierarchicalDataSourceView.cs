/*
 * Lets a late-bound host hold a System.Web hierarchical data source view. The wrapper keeps one
 * reference, and the four implicit conversions carry it between the wrapper, the framework class
 * and a ClrObject handle, each passing null through as null. The DispId members hand back the
 * view's type, the raw object, a pointer or a fresh handle.
 */
using VallaRel.Common;

namespace VallaRel.Web.UI
{
  /// <summary>
  /// Wraps a System.Web.UI.HierarchicalDataSourceView for COM dispatch; SiteMapHierarchicalDataSourceView converts to and from it.
  /// </summary>
  public class HierarchicalDataSourceView : IClrObject
  {
    private System.Web.UI.HierarchicalDataSourceView _HierarchicalDataSourceView;

    public HierarchicalDataSourceView(System.Web.UI.HierarchicalDataSourceView hierarchicalDataSourceView)
    {
      _HierarchicalDataSourceView = hierarchicalDataSourceView;
    }

    public static implicit operator HierarchicalDataSourceView(System.Web.UI.HierarchicalDataSourceView hierarchicalDataSourceView)
    {
      return ((null != hierarchicalDataSourceView) ? new HierarchicalDataSourceView(hierarchicalDataSourceView) : null);
    }

    public static implicit operator System.Web.UI.HierarchicalDataSourceView(HierarchicalDataSourceView hierarchicalDataSourceView)
    {
      return ((null != hierarchicalDataSourceView) ? hierarchicalDataSourceView._HierarchicalDataSourceView : null);
    }

    /// <summary>
    /// UnwrapObject's result is cast to the view class, so a handle to any other type fails with
    /// InvalidCastException.
    /// </summary>
    public static implicit operator HierarchicalDataSourceView(ClrObject rObject)
    {
      return ((null != rObject) ? new HierarchicalDataSourceView((System.Web.UI.HierarchicalDataSourceView)ClrUtils.UnwrapObject(rObject)) : null);
    }

    public static implicit operator ClrObject(HierarchicalDataSourceView hierarchicalDataSourceView)
    {
      return ((null != hierarchicalDataSourceView) ? ClrUtils.AsClrObject(hierarchicalDataSourceView._HierarchicalDataSourceView) : null);
    }

    /// <summary>
    /// Numbering starts at 0 with GetType because no ToString is exposed here. The members read the
    /// field without a null check, so the wrapper must hold a view before a host calls them.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public Type GetType()
    {
      return (Type)_HierarchicalDataSourceView.GetType();
    }

    [System.Runtime.InteropServices.DispId(1)]
    public object Unwrap()
    {
      return _HierarchicalDataSourceView;
    }

    [System.Runtime.InteropServices.DispId(2)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_HierarchicalDataSourceView);
    }

    [System.Runtime.InteropServices.DispId(3)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_HierarchicalDataSourceView);
    }
  }
}
