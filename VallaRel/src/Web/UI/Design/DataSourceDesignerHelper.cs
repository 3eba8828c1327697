/*
 * Exposes two schema comparisons to COM callers. Each method unwraps both wrapper schemas to their
 * framework interfaces and returns the result of the matching static comparison on the framework
 * DataSourceDesigner, so the answer is exactly the framework's.
 */
using System;
using System.Management;
using System.Resources;
using System.Runtime.InteropServices;
using VallaRel.Common;
using T = VallaRel;
using W = System.Web;

namespace VallaRel.Web.UI.Design
{
  [Guid("E076023D-C502-46AD-95A9-F067BA8C525C")]
  [ComVisible(true)]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  public class DataSourceDesignerHelper
  {
    [DispId(0)]
    public bool SchemasEquivalent(IDataSourceSchema schema1, IDataSourceSchema schema2)
    {
      // Whatever UnWrap yields for each argument, including for null, is what the framework
      // compares.
      return W.UI.Design.DataSourceDesigner.SchemasEquivalent(ClrUtils.UnWrap<W.UI.Design.IDataSourceSchema>(schema1), ClrUtils.UnWrap<W.UI.Design.IDataSourceSchema>(schema2));
    }

    [DispId(1)]
    public bool ViewSchemasEquivalent(IDataSourceViewSchema viewSchema1, IDataSourceViewSchema viewSchema2)
    {
      return W.UI.Design.DataSourceDesigner.ViewSchemasEquivalent(ClrUtils.UnWrap<W.UI.Design.IDataSourceViewSchema>(viewSchema1), ClrUtils.UnWrap<W.UI.Design.IDataSourceViewSchema>(viewSchema2));
    }

  }


}
