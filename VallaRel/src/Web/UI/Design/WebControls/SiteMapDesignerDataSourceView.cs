/*
 * Wraps an ASP.NET SiteMapDesignerDataSourceView so it can be reached by dispatch ID. It holds one
 * inner view and forwards every member except GetWrappedType to it. The capability flags,
 * DataSourceDesigner, Name and GetDesignTimeData are reached through an upcast to
 * DesignerDataSourceView. Results are converted to wrapper types by casts, ClrUtils.Wrap or a
 * wrapper constructor. A view can also be built from an owner SiteMapDataSourceDesigner wrapper
 * and a view name. Implicit operators and the As*, Unwrap and AsClrObject members convert between
 * the wrapper, the framework view and ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Collections;
using System.ComponentModel.Design;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Web.UI.Design.WebControls;

using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Data;
using VallaRel.Drawing;
using VallaRel.Web;
using VallaRel.Web.UI;
using VallaRel.Web.UI.Design;
using VallaRel.Web.UI.Design.WebControls;
using VallaRel.Web.UI.WebControls;

namespace VallaRel.Web.UI.Design.WebControls
{
  public class SiteMapDesignerDataSourceView : IClrObject
  {
      /// <summary>
      /// The single view every member forwards to; only a constructor assigns it.
      /// </summary>
      private System.Web.UI.Design.WebControls.SiteMapDesignerDataSourceView _SiteMapDesignerDataSourceView;
  
      /// <summary>
      /// No null check is made; a null view fails only when a member is used.
      /// </summary>
      public SiteMapDesignerDataSourceView(System.Web.UI.Design.WebControls.SiteMapDesignerDataSourceView siteMapDesignerDataSourceView)
      {
        this._SiteMapDesignerDataSourceView = siteMapDesignerDataSourceView;
      }
  
      public SiteMapDesignerDataSourceView(SiteMapDataSourceDesigner owner, System.String viewName)
      {
        // The owner wrapper becomes the framework designer through its implicit operator, so a
        // null owner reaches the framework constructor as null; viewName is passed unchanged.
        this._SiteMapDesignerDataSourceView = new System.Web.UI.Design.WebControls.SiteMapDesignerDataSourceView((System.Web.UI.Design.WebControls.SiteMapDataSourceDesigner)owner, viewName);
      }
  
      /// <summary>
      /// Accepts the base DesignerDataSourceView wrapper and uses ClrUtils.UnWrap to get the site
      /// map view inside it.
      /// </summary>
      public SiteMapDesignerDataSourceView(DesignerDataSourceView designerdatasourceview) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.SiteMapDesignerDataSourceView>(designerdatasourceview))
      {}
  
      [DispId(0)]
      public IDataSourceViewSchema Schema
      {
        get
        {
          // Read directly on the inner view and wrapped as IDataSourceViewSchema.
          return ClrUtils.Wrap<IDataSourceViewSchema>(this._SiteMapDesignerDataSourceView.Schema);
        }
      }
      
      [DispId(1)]
      public bool CanDelete
      {
        get
        {
          // The Can* flags are read through the DesignerDataSourceView base and only report what
          // the view supports; reading them changes nothing.
          return ((System.Web.UI.Design.DesignerDataSourceView)this._SiteMapDesignerDataSourceView).CanDelete;
        }
      }
      
      [DispId(2)]
      public bool CanInsert
      {
        get
        {
          return ((System.Web.UI.Design.DesignerDataSourceView)this._SiteMapDesignerDataSourceView).CanInsert;
        }
      }
      
      [DispId(3)]
      public bool CanPage
      {
        get
        {
          return ((System.Web.UI.Design.DesignerDataSourceView)this._SiteMapDesignerDataSourceView).CanPage;
        }
      }
      
      [DispId(4)]
      public bool CanRetrieveTotalRowCount
      {
        get
        {
          return ((System.Web.UI.Design.DesignerDataSourceView)this._SiteMapDesignerDataSourceView).CanRetrieveTotalRowCount;
        }
      }
      
      [DispId(5)]
      public bool CanSort
      {
        get
        {
          return ((System.Web.UI.Design.DesignerDataSourceView)this._SiteMapDesignerDataSourceView).CanSort;
        }
      }
      
      [DispId(6)]
      public bool CanUpdate
      {
        get
        {
          return ((System.Web.UI.Design.DesignerDataSourceView)this._SiteMapDesignerDataSourceView).CanUpdate;
        }
      }
      
      [DispId(7)]
      public IDataSourceDesigner DataSourceDesigner
      {
        get
        {
          // Returns the designer that owns this view, wrapped as IDataSourceDesigner.
          return ClrUtils.Wrap<IDataSourceDesigner>(((System.Web.UI.Design.DesignerDataSourceView)this._SiteMapDesignerDataSourceView).DataSourceDesigner);
        }
      }
      
      [DispId(8)]
      public System.String Name
      {
        get
        {
          return ((System.Web.UI.Design.DesignerDataSourceView)this._SiteMapDesignerDataSourceView).Name;
        }
      }
      
      [DispId(9)]
      public VallaRel.Collections.IEnumerable GetDesignTimeData(System.Int32 minimumRows, out System.Boolean isSampleData)
      {
        // minimumRows and the out flag pass straight through, so isSampleData is whatever the
        // framework view sets. The returned framework enumerable is wrapped by constructing a new
        // VallaRel.Collections.IEnumerable around it.
        return new VallaRel.Collections.IEnumerable(((System.Web.UI.Design.DesignerDataSourceView)this._SiteMapDesignerDataSourceView).GetDesignTimeData(minimumRows, out isSampleData));
      }
      
      [DispId(10)]
      public override System.String ToString()
      {
        return this._SiteMapDesignerDataSourceView.ToString();
      }
      
      [DispId(11)]
      public override System.Boolean Equals(object obj)
      {
        // Equality uses the inner view's Equals on ClrUtils.UnwrapObject(obj), and GetHashCode
        // forwards alike.
        return this._SiteMapDesignerDataSourceView.Equals(ClrUtils.UnwrapObject(obj));
      }
      
      [DispId(12)]
      public System.Boolean Equals(ClrObject obj)
      {
        return this._SiteMapDesignerDataSourceView.Equals(ClrUtils.UnwrapObject(obj));
      }
      
      [DispId(13)]
      public override System.Int32 GetHashCode()
      {
        return this._SiteMapDesignerDataSourceView.GetHashCode();
      }
      
      [DispId(14)]
      public new DesignerDataSourceView AsDesignerDataSourceView()
      {
        // Wraps the same inner view as its DesignerDataSourceView base through ClrUtils.Wrap.
        return ClrUtils.Wrap<DesignerDataSourceView>(this._SiteMapDesignerDataSourceView);
      }
      
      [DispId(15)]
      public Type GetType()
      {
        // Hides object.GetType and reports the inner view's type.
        return (Type)this._SiteMapDesignerDataSourceView.GetType();
      }
      
      [DispId(16)]
      public Type GetWrappedType()
      {
        // object.GetType on this wrapper, so this is the wrapper's own type.
        return (Type)base.GetType();
      }
      
      [DispId(17)]
      public object Unwrap()
      {
        return this._SiteMapDesignerDataSourceView;
      }
      
      [DispId(18)]
      public IntPtr AsPointer()
      {
        return ClrUtils.AsPointer(this._SiteMapDesignerDataSourceView);
      }
      
      [DispId(19)]
      public ClrObject AsClrObject()
      {
        return ClrUtils.AsClrObject(this._SiteMapDesignerDataSourceView);
      }
      
      /// <summary>
      /// Returns the base wrapped object
      /// </summary>
      /// <returns>The base wrapped object</returns>
      /// <param name="siteMapDesignerDataSourceView">The wrapped object</param>
      public static implicit operator SiteMapDesignerDataSourceView(System.Web.UI.Design.WebControls.SiteMapDesignerDataSourceView siteMapDesignerDataSourceView)
      {
        // Null maps to null; otherwise each conversion makes a new wrapper.
        return (siteMapDesignerDataSourceView != null) ? new SiteMapDesignerDataSourceView(siteMapDesignerDataSourceView) : null;
      }
      
      /// <summary>
      /// Returns the base wrapped object
      /// </summary>
      /// <returns>The base wrapped object</returns>
      /// <param name="siteMapDesignerDataSourceView">The wrapped object</param>
      public static implicit operator System.Web.UI.Design.WebControls.SiteMapDesignerDataSourceView(SiteMapDesignerDataSourceView siteMapDesignerDataSourceView)
      {
        // Returns the inner view itself, or null.
        return (siteMapDesignerDataSourceView != null) ? siteMapDesignerDataSourceView._SiteMapDesignerDataSourceView : null;
      }
      
      /// <summary>
      /// Wraps a ClrPointer object back to its original instance
      /// </summary>
      /// <returns>The unwrapped object</returns>
      /// <param name="rObject">The ClrPointer based wrapper</param>
      public static implicit operator SiteMapDesignerDataSourceView(ClrObject rObject)
      {
        // Casts the unwrapped object to the framework view type, which throws InvalidCastException
        // for any other type.
        if (rObject != null)
        {return new SiteMapDesignerDataSourceView((System.Web.UI.Design.WebControls.SiteMapDesignerDataSourceView)ClrUtils.UnwrapObject(rObject));
        }
        return (SiteMapDesignerDataSourceView)null;
      }
      
      /// <summary>
      /// Returns the object's ClrPointerWrapper
      /// </summary>
      /// <returns>The wrapped object ClrPointer</returns>
      /// <param name="siteMapDesignerDataSourceView">The CLR object intance</param>
      public static implicit operator ClrObject(SiteMapDesignerDataSourceView siteMapDesignerDataSourceView)
      {
        // Converts the inner view, not the wrapper, and keeps null as null.
        return (siteMapDesignerDataSourceView != null) ? ClrUtils.AsClrObject(siteMapDesignerDataSourceView._SiteMapDesignerDataSourceView) : null;
      }
      
  }
}
