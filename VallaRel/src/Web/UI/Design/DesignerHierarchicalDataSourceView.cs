/*
 * Wraps a framework DesignerHierarchicalDataSourceView so COM callers can read its designer, path
 * and schema and fetch its design-time data. All members forward to the one view stored at
 * construction, and interface results are wrapped through ClrUtils before they are returned.
 * Implicit conversions to and from the framework type and ClrObject map null to null. There is no
 * parameterless constructor, so a wrapper only comes from an existing view. Equality, hashing and
 * GetType describe the wrapped view rather than the wrapper.
 */
using System;
using System.Management;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
  [Guid("55F54DF9-181F-4AEA-87E1-3E1982201155")]
  [ClassInterface(ClassInterfaceType.None)]
  [ProgId("Web.UI.Design.DesignerHierarchicalDataSourceView")]
  public class DesignerHierarchicalDataSourceView : IClrObject
  {
    /// <summary>
    /// Set once by the constructor and never replaced.
    /// </summary>
    private System.Web.UI.Design.DesignerHierarchicalDataSourceView _DesignerHierarchicalDataSourceView;

    public DesignerHierarchicalDataSourceView(System.Web.UI.Design.DesignerHierarchicalDataSourceView designerHierarchicalDataSourceView)
    {
      _DesignerHierarchicalDataSourceView = designerHierarchicalDataSourceView;
    }

    public static implicit operator DesignerHierarchicalDataSourceView(System.Web.UI.Design.DesignerHierarchicalDataSourceView designerHierarchicalDataSourceView)
    {
      if (designerHierarchicalDataSourceView != null)
      {
        return new DesignerHierarchicalDataSourceView(designerHierarchicalDataSourceView);
      }

      return null;
    }

    public static implicit operator System.Web.UI.Design.DesignerHierarchicalDataSourceView(DesignerHierarchicalDataSourceView designerHierarchicalDataSourceView)
    {
      if (designerHierarchicalDataSourceView != null)
      {
        return designerHierarchicalDataSourceView._DesignerHierarchicalDataSourceView;
      }

      return null;
    }

    /// <summary>
    /// Casting the unwrapped value means a ClrObject that holds some other type throws
    /// InvalidCastException.
    /// </summary>
    public static implicit operator DesignerHierarchicalDataSourceView(ClrObject rObject)
    {
      if (rObject != null)
      {
        return new DesignerHierarchicalDataSourceView((System.Web.UI.Design.DesignerHierarchicalDataSourceView)ClrUtils.UnwrapObject(rObject));
      }

      return null;
    }

    public static implicit operator ClrObject(DesignerHierarchicalDataSourceView designerHierarchicalDataSourceView)
    {
      if (designerHierarchicalDataSourceView != null)
      {
        return ClrUtils.AsClrObject(designerHierarchicalDataSourceView._DesignerHierarchicalDataSourceView);
      }

      return null;
    }

    /// <summary>
    /// The designer and schema are returned as wrappers made by ClrUtils.Wrap, not as the raw
    /// framework interfaces.
    /// </summary>
    [DispId(0)]
    public IHierarchicalDataSourceDesigner DataSourceDesigner
    {
      get { return ClrUtils.Wrap<IHierarchicalDataSourceDesigner>(_DesignerHierarchicalDataSourceView.DataSourceDesigner); }
    }

    [DispId(1)]
    public string Path
    {
      get { return _DesignerHierarchicalDataSourceView.Path; }
    }

    [DispId(2)]
    public IDataSourceSchema Schema
    {
      get { return ClrUtils.Wrap<IDataSourceSchema>(_DesignerHierarchicalDataSourceView.Schema); }
    }

    /// <summary>
    /// isSampleData is passed straight through from the framework call; the result is wrapped
    /// directly with the IHierarchicalEnumerable constructor rather than through ClrUtils.
    /// </summary>
    [DispId(3)]
    public IHierarchicalEnumerable GetDesignTimeData(out bool isSampleData)
    {
      return new IHierarchicalEnumerable(_DesignerHierarchicalDataSourceView.GetDesignTimeData(out isSampleData));
    }

    [DispId(4)]
    public override string ToString()
    {
      return _DesignerHierarchicalDataSourceView.ToString();
    }

    /// <summary>
    /// Unwraps the argument first, so the comparison is made between framework objects.
    /// </summary>
    [DispId(5)]
    public override bool Equals(object obj)
    {
      return _DesignerHierarchicalDataSourceView.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(6)]
    public bool Equals(ClrObject obj)
    {
      return _DesignerHierarchicalDataSourceView.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(7)]
    public override int GetHashCode()
    {
      return _DesignerHierarchicalDataSourceView.GetHashCode();
    }

    [DispId(8)]
    public Type GetType()
    {
      return _DesignerHierarchicalDataSourceView.GetType();
    }

    /// <summary>
    /// Gives the wrapper class's own type, while GetType above gives the wrapped view's type.
    /// </summary>
    [DispId(9)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(10)]
    public object Unwrap()
    {
      return _DesignerHierarchicalDataSourceView;
    }

    [DispId(11)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_DesignerHierarchicalDataSourceView);
    }

    [DispId(12)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_DesignerHierarchicalDataSourceView);
    }
  }
}
