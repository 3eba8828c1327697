/*
 * Wraps a framework site map path control designer for callers that use VallaRel types. One
 * framework designer is held in a private field. Each property and method casts it to the
 * framework base class that declares the member (ComponentDesigner, HtmlControlDesigner or
 * ControlDesigner) and forwards the call, converting arguments and results with ClrUtils or
 * explicit casts. Implicit conversions to and from the framework type and ClrObject let either
 * form stand for the other, and the As methods expose the same instance under its other designer
 * types. As with any component designer, Initialize has to run with the component before members
 * that depend on it are used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;

using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls{
	public class SiteMapPathDesigner: IClrObject{

		/// <summary>
		/// Creates a fresh framework designer, which has no component until Initialize is called.
		/// </summary>
		public SiteMapPathDesigner():base(){
			_SiteMapPathDesigner = new System.Web.UI.Design.WebControls.SiteMapPathDesigner();
		}
		public SiteMapPathDesigner(System.Web.UI.Design.WebControls.SiteMapPathDesigner siteMapPathDesigner):base(){
			_SiteMapPathDesigner = siteMapPathDesigner;
		}
		/// <summary>
		/// Accepts a general control designer wrapper and chains to the storing constructor with
		/// the framework object that ClrUtils.UnWrap returns.
		/// </summary>
		public SiteMapPathDesigner(ControlDesigner controldesigner):this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.SiteMapPathDesigner>(controldesigner)){
		}

		/// <summary>
		/// Null stays null; otherwise each conversion makes a new wrapper, so reference comparison
		/// of wrappers differs from Equals, which compares the held designers.
		/// </summary>
		public static implicit operator SiteMapPathDesigner(System.Web.UI.Design.WebControls.SiteMapPathDesigner siteMapPathDesigner) {
			if(siteMapPathDesigner==null) return null;
			return new SiteMapPathDesigner(siteMapPathDesigner);
		}
		public static implicit operator System.Web.UI.Design.WebControls.SiteMapPathDesigner(SiteMapPathDesigner siteMapPathDesigner) {
			if(siteMapPathDesigner==null) return null;
			return siteMapPathDesigner._SiteMapPathDesigner;
		}

		/// <summary>
		/// The unwrapped object must be a framework site map path designer, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator SiteMapPathDesigner(ClrObject rObject) {
			if (rObject==null) return null;
			return new SiteMapPathDesigner((System.Web.UI.Design.WebControls.SiteMapPathDesigner)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(SiteMapPathDesigner siteMapPathDesigner) {
			if (siteMapPathDesigner==null) return null;
			return ClrUtils.AsClrObject(siteMapPathDesigner._SiteMapPathDesigner);
		}

/// <summary>
/// The wrapper's only state, read by every member; nothing checks it for null, so a wrapper around
/// null throws NullReferenceException from any member.
/// </summary>
private System.Web.UI.Design.WebControls.SiteMapPathDesigner _SiteMapPathDesigner;
#region Designer Properties



/// <summary>
/// DispId values give each member a fixed COM dispatch identifier, so renumbering changes what
/// late-bound callers reach. Casting to ControlDesigner selects that class's AutoFormats, and the
/// result is then cast to the VallaRel collection type.
/// </summary>
[DispId(0)]
public 
DesignerAutoFormatCollection AutoFormats {
get{
return (DesignerAutoFormatCollection)((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).AutoFormats;
}
}


[DispId(1)]
public 
TemplateGroupCollection TemplateGroups {
get{
return (TemplateGroupCollection)((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).TemplateGroups;
}
}






/// <summary>
/// ActionLists is declared on ComponentDesigner, so the designer is cast to that class, and the
/// explicit cast then turns the framework collection into the VallaRel type.
/// </summary>
[DispId(2)]
public 
VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists {
get{
return (VallaRel.ComponentModel.Design.DesignerActionListCollection)((System.ComponentModel.Design.ComponentDesigner)this._SiteMapPathDesigner).ActionLists;
}
}



[DispId(3)]
public 
System.Boolean AllowResize {
get{
return ((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).AllowResize;
}
}





/// <summary>
/// Both accessors pass through to the framework designer; the wrapper keeps no copy of the ID.
/// </summary>
[DispId(4)]
public 
System.String ID {
get{
return ((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).ID;
}
set{
((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).ID = value;
}
}




[DispId(5)]
public 
System.Boolean ViewControlCreated {
get{
return ((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).ViewControlCreated;
}
set{
((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).ViewControlCreated = value;
}
}


[DispId(6)]
public 
Control ViewControl {
get{
return (Control)((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).ViewControl;
}
// The incoming control is cast to System.Web.UI.Control before assignment, so the framework
// designer is given a framework control.
set{
((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).ViewControl = (System.Web.UI.Control)(value);
}
}

/// <summary>
/// DataBindings and Expressions are declared on HtmlControlDesigner, which is why the designer is
/// cast to that class.
/// </summary>
[DispId(7)]
public 
DataBindingCollection DataBindings {
get{
return (DataBindingCollection)((System.Web.UI.Design.HtmlControlDesigner)this._SiteMapPathDesigner).DataBindings;
}
}



[DispId(8)]
public 
ExpressionBindingCollection Expressions {
get{
return (ExpressionBindingCollection)((System.Web.UI.Design.HtmlControlDesigner)this._SiteMapPathDesigner).Expressions;
}
}

/// <summary>
/// ClrUtils wraps the component list into the VallaRel collection interface instead of casting it.
/// </summary>
[DispId(9)]
public 
VallaRel.Collections.ICollection AssociatedComponents {
get{
return ClrUtils.Wrap<VallaRel.Collections.ICollection>(((System.ComponentModel.Design.ComponentDesigner)this._SiteMapPathDesigner).AssociatedComponents);
}
}




[DispId(10)]
public 
VallaRel.ComponentModel.IComponent Component {
get{
return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(((System.ComponentModel.Design.ComponentDesigner)this._SiteMapPathDesigner).Component);
}
}


[DispId(11)]
public 
VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs {
get{
return (VallaRel.ComponentModel.Design.DesignerVerbCollection)((System.ComponentModel.Design.ComponentDesigner)this._SiteMapPathDesigner).Verbs;
}
}

#endregion
#region Designer Methods
/// <summary>
/// Returns the framework's design-time markup; the overload that takes regions also fills the
/// supplied region collection.
/// </summary>
[DispId(12)]
public 
System.String GetDesignTimeHtml()
{
			return
((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).GetDesignTimeHtml();
}
/// <summary>
/// Unwraps the VallaRel component to the framework IComponent and hands it to the designer; call
/// this once, before members that read Component or the control.
/// </summary>
[DispId(13)]
public 
void Initialize(VallaRel.ComponentModel.IComponent component)
{
			((System.ComponentModel.Design.ComponentDesigner)this._SiteMapPathDesigner).Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));

}
/// <summary>
/// The framework bounds rectangle is cast to the VallaRel rectangle type; Invalidate with a
/// rectangle casts the other way.
/// </summary>
[DispId(14)]
public 
VallaRel.Drawing.Rectangle GetBounds()
{
			return
(VallaRel.Drawing.Rectangle)((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).GetBounds();
}
[DispId(15)]
public 
System.String GetDesignTimeHtml(DesignerRegionCollection regions)
{
			return
((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
}
[DispId(16)]
public 
System.String GetEditableDesignerRegionContent(EditableDesignerRegion region)
{
			return
((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
}
[DispId(17)]
public 
System.String GetPersistenceContent()
{
			return
((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).GetPersistenceContent();
}
/// <summary>
/// The resource writer is unwrapped to the framework interface before the designer writes
/// localizable values through it.
/// </summary>
[DispId(18)]
public 
void Localize(IDesignTimeResourceWriter resourceWriter)
{
			((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));

}
[DispId(19)]
public 
ViewRendering GetViewRendering()
{
			return (ViewRendering)
((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).GetViewRendering();
}
[DispId(20)]
public 
void Invalidate()
{
			((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).Invalidate();

}
[DispId(21)]
public 
void Invalidate(VallaRel.Drawing.Rectangle rectangle)
{
			((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).Invalidate((System.Drawing.Rectangle)rectangle);

}
[DispId(22)]
public 
void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
{
			((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);

}
/// <summary>
/// The object and ClrObject overloads of OnComponentChanged, OnComponentChanging and RegisterClone
/// all pass their object arguments through ClrUtils.UnwrapObject and cast the event arguments
/// explicitly, so both entry points reach the same framework call.
/// </summary>
[DispId(23)]
public 
void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
{
			((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);

}
[DispId(24)]
public 
void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
{
			((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);

}
[DispId(25)]
public 
void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
{
			((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);

}
[DispId(26)]
public 
void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
{
			((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);

}
[DispId(27)]
public 
void RegisterClone(object original, object clone)
{
			((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));

}
[DispId(28)]
public 
void RegisterClone(ClrObject original, ClrObject clone)
{
			((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));

}
/// <summary>
/// The region is cast to the framework region type; content is passed on unchanged.
/// </summary>
[DispId(29)]
public 
void SetEditableDesignerRegionContent(EditableDesignerRegion region, System.String content)
{
			((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);

}
/// <summary>
/// Asks the framework designer to regenerate its design-time markup.
/// </summary>
[DispId(30)]
public 
void UpdateDesignTimeHtml()
{
			((System.Web.UI.Design.ControlDesigner)this._SiteMapPathDesigner).UpdateDesignTimeHtml();

}
[DispId(31)]
public 
void OnSetParent()
{
			((System.Web.UI.Design.HtmlControlDesigner)this._SiteMapPathDesigner).OnSetParent();

}
/// <summary>
/// Disposes the held framework designer; the wrapper itself remains, and later calls reach the
/// disposed designer.
/// </summary>
[DispId(32)]
public 
void Dispose()
{
			((System.ComponentModel.Design.ComponentDesigner)this._SiteMapPathDesigner).Dispose();

}
[DispId(33)]
public 
void DoDefaultAction()
{
			((System.ComponentModel.Design.ComponentDesigner)this._SiteMapPathDesigner).DoDefaultAction();

}
/// <summary>
/// The defaults dictionary is unwrapped to System.Collections.IDictionary, here and in
/// InitializeNewComponent, before the framework initializer runs.
/// </summary>
[DispId(34)]
public 
void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
{
			((System.ComponentModel.Design.ComponentDesigner)this._SiteMapPathDesigner).InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));

}
[DispId(35)]
public 
void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
{
			((System.ComponentModel.Design.ComponentDesigner)this._SiteMapPathDesigner).InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));

}
[DispId(36)]
public override
System.String ToString()
{
			return
((object)this._SiteMapPathDesigner).ToString();
}
/// <summary>
/// Equality and the hash code both come from the held designer, with the argument unwrapped first,
/// so the two stay consistent.
/// </summary>
[DispId(37)]
public override
System.Boolean Equals(object obj)
{
			return
((object)this._SiteMapPathDesigner).Equals(ClrUtils.UnwrapObject(obj));
}
[DispId(38)]
public
System.Boolean Equals(ClrObject obj)
{
			return
((object)this._SiteMapPathDesigner).Equals(ClrUtils.UnwrapObject(obj));
}
[DispId(39)]
public override
System.Int32 GetHashCode()
{
			return
((object)this._SiteMapPathDesigner).GetHashCode();
}

#endregion
#region UnWrapping and casting

/// <summary>
/// The As methods pass the same framework designer through ClrUtils.Wrap under another type, so
/// callers can reach members of ControlDesigner and of the designer interfaces.
/// </summary>
[DispId(40)]
public ControlDesigner AsControlDesigner(){
return ClrUtils.Wrap<ControlDesigner>(_SiteMapPathDesigner);
}
[DispId(41)]
public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner(){
return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_SiteMapPathDesigner);
}
[DispId(42)]
public VallaRel.ComponentModel.Design.IDesigner AsIDesigner(){
return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_SiteMapPathDesigner);
}
[DispId(43)]
public IDisposable AsIDisposable(){
return ClrUtils.Wrap<IDisposable>(_SiteMapPathDesigner);
}
[DispId(44)]
public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter(){
return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_SiteMapPathDesigner);
}
[DispId(45)]
public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer(){
return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_SiteMapPathDesigner);
}

/// <summary>
/// Hides object.GetType to report the held designer's runtime type; GetWrappedType reports this
/// wrapper class's own type.
/// </summary>
[DispId(46)]
public new Type GetType(){
return (Type)_SiteMapPathDesigner.GetType();
}
[DispId(47)]
public Type GetWrappedType(){
return (Type)base.GetType();
}

/// <summary>
/// Returns the held designer itself, so changes made through it also show through this wrapper.
/// </summary>
[DispId(48)]
public object Unwrap() {
return _SiteMapPathDesigner;
}
[DispId(49)]
public IntPtr AsPointer() {
return ClrUtils.AsPointer(_SiteMapPathDesigner);
}
[DispId(50)]
public ClrObject AsClrObject() {
return ClrUtils.AsClrObject(_SiteMapPathDesigner);
}
#endregion

	}
}
