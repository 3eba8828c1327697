/*
 * Wraps a framework site map designer view for callers that use VallaRel types. The wrapper holds
 * one framework instance in a private field. Every property and method casts that instance to its
 * base view type, or to object, and forwards the call. Values cross the boundary through ClrUtils
 * and through implicit conversions to and from the framework type and ClrObject, so either form
 * can be passed where the other is expected.
 */
using System;
using System.Drawing.Design;
using System.IO;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;

using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls{
	public class SiteMapDesignerHierarchicalDataSourceView : IClrObject{

		/// <summary>
		/// Stores the given instance as it is, with no null check; a wrapper built around null
		/// throws NullReferenceException from any member that reads the field.
		/// </summary>
		public SiteMapDesignerHierarchicalDataSourceView(System.Web.UI.Design.WebControls.SiteMapDesignerHierarchicalDataSourceView siteMapDesignerHierarchicalDataSourceView):base(){
			_SiteMapDesignerHierarchicalDataSourceView = siteMapDesignerHierarchicalDataSourceView;
		}
		/// <summary>
		/// The owner is cast to the framework designer type, and the framework view is built from
		/// it and the view path.
		/// </summary>
		public SiteMapDesignerHierarchicalDataSourceView(
			SiteMapDataSourceDesigner owner,
			string viewPath
		) {
			_SiteMapDesignerHierarchicalDataSourceView = new System.Web.UI.Design.WebControls.SiteMapDesignerHierarchicalDataSourceView(
				(System.Web.UI.Design.WebControls.SiteMapDataSourceDesigner)owner,
				viewPath
			);
		}
		/// <summary>
		/// Unwraps the framework object behind a general view wrapper and chains to the storing
		/// constructor.
		/// </summary>
		public SiteMapDesignerHierarchicalDataSourceView(DesignerHierarchicalDataSourceView designerhierarchicaldatasourceview):this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.SiteMapDesignerHierarchicalDataSourceView>(designerhierarchicaldatasourceview)){
		}

		/// <summary>
		/// Null converts to null; any other instance gets a new wrapper on each conversion, so two
		/// conversions of one instance give distinct wrapper objects.
		/// </summary>
		public static implicit operator SiteMapDesignerHierarchicalDataSourceView(System.Web.UI.Design.WebControls.SiteMapDesignerHierarchicalDataSourceView siteMapDesignerHierarchicalDataSourceView) {
			if(siteMapDesignerHierarchicalDataSourceView==null) return null;
			return new SiteMapDesignerHierarchicalDataSourceView(siteMapDesignerHierarchicalDataSourceView);
		}
		/// <summary>
		/// Hands back the held instance itself, not a new wrapper.
		/// </summary>
		public static implicit operator System.Web.UI.Design.WebControls.SiteMapDesignerHierarchicalDataSourceView(SiteMapDesignerHierarchicalDataSourceView siteMapDesignerHierarchicalDataSourceView) {
			if(siteMapDesignerHierarchicalDataSourceView==null) return null;
			return siteMapDesignerHierarchicalDataSourceView._SiteMapDesignerHierarchicalDataSourceView;
		}

		/// <summary>
		/// The unwrapped object is cast to the framework view type, so an object of any other type
		/// makes this conversion throw InvalidCastException.
		/// </summary>
		public static implicit operator SiteMapDesignerHierarchicalDataSourceView(ClrObject rObject) {
			if (rObject==null) return null;
			return new SiteMapDesignerHierarchicalDataSourceView((System.Web.UI.Design.WebControls.SiteMapDesignerHierarchicalDataSourceView)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(SiteMapDesignerHierarchicalDataSourceView siteMapDesignerHierarchicalDataSourceView) {
			if (siteMapDesignerHierarchicalDataSourceView==null) return null;
			return ClrUtils.AsClrObject(siteMapDesignerHierarchicalDataSourceView._SiteMapDesignerHierarchicalDataSourceView);
		}

private System.Web.UI.Design.WebControls.SiteMapDesignerHierarchicalDataSourceView _SiteMapDesignerHierarchicalDataSourceView;

/// <summary>
/// DispId values give each member a fixed COM dispatch identifier; renumbering or reusing one
/// changes which member a late-bound caller reaches.
/// </summary>
[DispId(0)]
public 
IDataSourceSchema Schema {
get{
return ClrUtils.Wrap<
IDataSourceSchema
>(((System.Web.UI.Design.DesignerHierarchicalDataSourceView)this._SiteMapDesignerHierarchicalDataSourceView).Schema);
}
}
[DispId(1)]
public 
IHierarchicalDataSourceDesigner DataSourceDesigner {
get{
return ClrUtils.Wrap<
IHierarchicalDataSourceDesigner
>(((System.Web.UI.Design.DesignerHierarchicalDataSourceView)this._SiteMapDesignerHierarchicalDataSourceView).DataSourceDesigner);
}
}
[DispId(2)]
public 
System.String Path {
get{
return ((System.Web.UI.Design.DesignerHierarchicalDataSourceView)this._SiteMapDesignerHierarchicalDataSourceView).Path;
}
}
#region Methods
/// <summary>
/// The framework call sets isSampleData, and its value goes straight out to the caller.
/// </summary>
[DispId(3)]
public 
IHierarchicalEnumerable GetDesignTimeData(out System.Boolean isSampleData)
{
			return 
new IHierarchicalEnumerable(((System.Web.UI.Design.DesignerHierarchicalDataSourceView)this._SiteMapDesignerHierarchicalDataSourceView).GetDesignTimeData(out isSampleData));
}

[DispId(4)]
public override
System.String ToString()
{
			return
((object)this._SiteMapDesignerHierarchicalDataSourceView).ToString();
}
/// <summary>
/// Equality is decided by the held instance's Equals after the argument goes through
/// ClrUtils.UnwrapObject; GetHashCode also comes from the held instance, so the two stay
/// consistent.
/// </summary>
[DispId(5)]
public override
System.Boolean Equals(object obj)
{
			return
((object)this._SiteMapDesignerHierarchicalDataSourceView).Equals(ClrUtils.UnwrapObject(obj));
}
[DispId(6)]
public
System.Boolean Equals(ClrObject obj)
{
			return
((object)this._SiteMapDesignerHierarchicalDataSourceView).Equals(ClrUtils.UnwrapObject(obj));
}
[DispId(7)]
public override
System.Int32 GetHashCode()
{
			return
((object)this._SiteMapDesignerHierarchicalDataSourceView).GetHashCode();
}

#endregion
#region UnWrapping and casting

[DispId(8)]
public DesignerHierarchicalDataSourceView AsDesignerHierarchicalDataSourceView(){
return ClrUtils.Wrap<DesignerHierarchicalDataSourceView>(_SiteMapDesignerHierarchicalDataSourceView);
}

/// <summary>
/// Hides object.GetType and reports the runtime type of the held framework instance, while
/// GetWrappedType reports this wrapper class's own type.
/// </summary>
[DispId(9)]
public new Type GetType(){
return (Type)_SiteMapDesignerHierarchicalDataSourceView.GetType();
}
[DispId(10)]
public Type GetWrappedType(){
return (Type)base.GetType();
}

[DispId(11)]
public object Unwrap() {
return _SiteMapDesignerHierarchicalDataSourceView;
}
[DispId(12)]
public IntPtr AsPointer() {
return ClrUtils.AsPointer(_SiteMapDesignerHierarchicalDataSourceView);
}
[DispId(13)]
public ClrObject AsClrObject() {
return ClrUtils.AsClrObject(_SiteMapDesignerHierarchicalDataSourceView);
}
#endregion

	}
}
