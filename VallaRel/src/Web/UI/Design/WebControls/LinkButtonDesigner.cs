/*
 * Wraps a System.Web.UI.Design.WebControls.LinkButtonDesigner so that callers using VallaRel types
 * can drive it. Each property and method casts the held designer to the framework base class that
 * declares the member: ComponentDesigner, ControlDesigner or HtmlControlDesigner. VallaRel
 * arguments become framework types through explicit casts or ClrUtils.UnWrap and UnwrapObject, and
 * results come back through casts or ClrUtils.Wrap. The implicit operators let the wrapper, the
 * raw designer and a ClrObject stand in for one another, with null mapping to null. Every member
 * carries a DispId so that late-bound COM callers can reach it by number.
 */
namespace VallaRel.Web.UI.Design.WebControls;

public class LinkButtonDesigner : IClrObject
{
	/// <summary>
	/// The designer every member forwards to. It is assigned only in the constructors, so a wrapper
	/// stays bound to one instance for its lifetime, and equality and hashing follow that instance.
	/// </summary>
	private System.Web.UI.Design.WebControls.LinkButtonDesigner _LinkButtonDesigner;

	/// <summary>
	/// Adopts an existing designer by reference, so changes made through this wrapper reach that
	/// same instance.
	/// </summary>
	public LinkButtonDesigner(System.Web.UI.Design.WebControls.LinkButtonDesigner linkButtonDesigner)
	{
		this._LinkButtonDesigner = linkButtonDesigner;
	}

	/// <summary>
	/// Creates a fresh designer. Its Component stays unset until Initialize is called with a
	/// component.
	/// </summary>
	public LinkButtonDesigner()
	{
		this._LinkButtonDesigner = new System.Web.UI.Design.WebControls.LinkButtonDesigner();
	}

	/// <summary>
	/// Narrows a TextControlDesigner wrapper: ClrUtils.UnWrap extracts its underlying object as a
	/// LinkButtonDesigner, and the first constructor adopts it, so both wrappers share one
	/// designer.
	/// </summary>
	public LinkButtonDesigner(VallaRel.Web.UI.Design.TextControlDesigner textcontroldesigner)
		: this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.LinkButtonDesigner>(textcontroldesigner))
	{
	}

	/// <summary>
	/// Builds a new wrapper object on each conversion. A null designer yields null rather than a
	/// wrapper around null.
	/// </summary>
	public static implicit operator VallaRel.Web.UI.Design.WebControls.LinkButtonDesigner?(System.Web.UI.Design.WebControls.LinkButtonDesigner? linkButtonDesigner)
	{
		if (linkButtonDesigner != null)
		{
			return new LinkButtonDesigner(linkButtonDesigner);
		}

		return null;
	}

	/// <summary>
	/// Hands back the held designer itself, so the raw and wrapped views are the same instance. A
	/// null wrapper converts to null.
	/// </summary>
	public static implicit operator System.Web.UI.Design.WebControls.LinkButtonDesigner?(VallaRel.Web.UI.Design.WebControls.LinkButtonDesigner? linkButtonDesigner)
	{
		if (linkButtonDesigner != null)
		{
			return linkButtonDesigner._LinkButtonDesigner;
		}

		return null;
	}

	/// <summary>
	/// Unwraps the ClrObject with ClrUtils.UnwrapObject and casts the result to LinkButtonDesigner.
	/// An unwrapped object of another type makes the cast throw InvalidCastException, and a null
	/// ClrObject returns null.
	/// </summary>
	public static implicit operator VallaRel.Web.UI.Design.WebControls.LinkButtonDesigner?(ClrObject? rObject)
	{
		if (!(rObject == null))
		{
			return new LinkButtonDesigner((System.Web.UI.Design.WebControls.LinkButtonDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		return null;
	}

	/// <summary>
	/// Calls ClrUtils.AsClrObject on the held designer, so the resulting ClrObject refers to the
	/// designer rather than to this wrapper.
	/// </summary>
	public static implicit operator ClrObject?(VallaRel.Web.UI.Design.WebControls.LinkButtonDesigner? linkButtonDesigner)
	{
		if (linkButtonDesigner != null)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(linkButtonDesigner._LinkButtonDesigner);
		}

		return null;
	}

	/// <summary>
	/// DispIds number the members from 0 through 50 in declaration order, and each overload takes
	/// its own id; COM clients that bind by id rely on these numbers staying fixed. This property
	/// reads ActionLists through ComponentDesigner and converts the framework collection with an
	/// explicit cast.
	/// </summary>
	[System.Runtime.InteropServices.DispId(0)]
	public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists => (VallaRel.ComponentModel.Design.DesignerActionListCollection)((System.ComponentModel.Design.ComponentDesigner)this._LinkButtonDesigner).ActionLists;

	[System.Runtime.InteropServices.DispId(1)]
	public bool AllowResize => ((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).AllowResize;

	[System.Runtime.InteropServices.DispId(2)]
	public VallaRel.Web.UI.Design.DesignerAutoFormatCollection AutoFormats => (VallaRel.Web.UI.Design.DesignerAutoFormatCollection)((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).AutoFormats;

	/// <summary>
	/// ID is read and written directly on the held designer through ControlDesigner, so the wrapper
	/// keeps no copy of it.
	/// </summary>
	[System.Runtime.InteropServices.DispId(3)]
	public string? ID
	{
		get => ((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).ID;
		set => ((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).ID = value;
	}

	[System.Runtime.InteropServices.DispId(4)]
	public bool ViewControlCreated
	{
		get => ((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).ViewControlCreated;
		set => ((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).ViewControlCreated = value;
	}

	[System.Runtime.InteropServices.DispId(5)]
	public VallaRel.Web.UI.Design.TemplateGroupCollection TemplateGroups => (VallaRel.Web.UI.Design.TemplateGroupCollection)((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).TemplateGroups;

	/// <summary>
	/// The getter converts the framework view control to the VallaRel Control type. The setter
	/// casts the VallaRel value back to System.Web.UI.Control before storing it on the designer.
	/// </summary>
	[System.Runtime.InteropServices.DispId(6)]
	public VallaRel.Web.UI.Control? ViewControl
	{
		get => (VallaRel.Web.UI.Control?)((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).ViewControl;
		set => ((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).ViewControl = (System.Web.UI.Control)value;
	}

	/// <summary>
	/// DataBindings and Expressions are declared on HtmlControlDesigner, so here the designer is
	/// cast to that class rather than to ControlDesigner.
	/// </summary>
	[System.Runtime.InteropServices.DispId(7)]
	public VallaRel.Web.UI.DataBindingCollection? DataBindings => (VallaRel.Web.UI.DataBindingCollection?)((System.Web.UI.Design.HtmlControlDesigner)this._LinkButtonDesigner).DataBindings;

	[System.Runtime.InteropServices.DispId(8)]
	public VallaRel.Web.UI.ExpressionBindingCollection Expressions => (VallaRel.Web.UI.ExpressionBindingCollection)((System.Web.UI.Design.HtmlControlDesigner)this._LinkButtonDesigner).Expressions;

	/// <summary>
	/// AssociatedComponents and Component are converted through ClrUtils.Wrap instead of a cast, so
	/// the helper decides how the returned interface is wrapped.
	/// </summary>
	[System.Runtime.InteropServices.DispId(9)]
	public VallaRel.Collections.ICollection AssociatedComponents => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(((System.ComponentModel.Design.ComponentDesigner)this._LinkButtonDesigner).AssociatedComponents);

	[System.Runtime.InteropServices.DispId(10)]
	public VallaRel.ComponentModel.IComponent? Component => VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent?>(((System.ComponentModel.Design.ComponentDesigner)this._LinkButtonDesigner).Component);

	[System.Runtime.InteropServices.DispId(11)]
	public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs => (VallaRel.ComponentModel.Design.DesignerVerbCollection)((System.ComponentModel.Design.ComponentDesigner)this._LinkButtonDesigner).Verbs;

	/// <summary>
	/// Returns the design-time HTML from ControlDesigner. The overload with regions first casts the
	/// VallaRel region collection to the framework type.
	/// </summary>
	[System.Runtime.InteropServices.DispId(12)]
	public string? GetDesignTimeHtml()
	{
		return ((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).GetDesignTimeHtml();
	}

	/// <summary>
	/// Converts the framework Rectangle bounds to VallaRel.Drawing.Rectangle with an explicit cast.
	/// </summary>
	[System.Runtime.InteropServices.DispId(13)]
	public VallaRel.Drawing.Rectangle GetBounds()
	{
		return (VallaRel.Drawing.Rectangle)((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).GetBounds();
	}

	[System.Runtime.InteropServices.DispId(14)]
	public string? GetDesignTimeHtml(VallaRel.Web.UI.Design.DesignerRegionCollection regions)
	{
		return ((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
	}

	[System.Runtime.InteropServices.DispId(15)]
	public string? GetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region)
	{
		return ((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
	}

	[System.Runtime.InteropServices.DispId(16)]
	public string? GetPersistenceContent()
	{
		return ((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).GetPersistenceContent();
	}

	/// <summary>
	/// ClrUtils.UnWrap extracts the framework resource writer from the VallaRel interface before
	/// the call.
	/// </summary>
	[System.Runtime.InteropServices.DispId(17)]
	public void Localize(VallaRel.Web.UI.Design.IDesignTimeResourceWriter resourceWriter)
	{
		((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
	}

	[System.Runtime.InteropServices.DispId(18)]
	public VallaRel.Web.UI.Design.ViewRendering GetViewRendering()
	{
		return (VallaRel.Web.UI.Design.ViewRendering)((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).GetViewRendering();
	}

	/// <summary>
	/// Passes the unwrapped component to ComponentDesigner.Initialize. Afterwards Component reports
	/// that same component, wrapped again through ClrUtils.Wrap.
	/// </summary>
	[System.Runtime.InteropServices.DispId(19)]
	public void Initialize(VallaRel.ComponentModel.IComponent component)
	{
		((System.ComponentModel.Design.ComponentDesigner)this._LinkButtonDesigner).Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
	}

	[System.Runtime.InteropServices.DispId(20)]
	public void Invalidate()
	{
		((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).Invalidate();
	}

	/// <summary>
	/// Casts the VallaRel rectangle to System.Drawing.Rectangle before forwarding; the
	/// parameterless overload above passes no rectangle.
	/// </summary>
	[System.Runtime.InteropServices.DispId(21)]
	public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
	{
		((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).Invalidate((System.Drawing.Rectangle)rectangle);
	}

	[System.Runtime.InteropServices.DispId(22)]
	public void OnAutoFormatApplied(VallaRel.Web.UI.Design.DesignerAutoFormat appliedAutoFormat)
	{
		((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
	}

	/// <summary>
	/// The object? and ClrObject? overloads of OnComponentChanged, OnComponentChanging and
	/// RegisterClone share one body. Each sender, original or clone goes through
	/// ClrUtils.UnwrapObject, so the designer receives the unwrapped form.
	/// </summary>
	[System.Runtime.InteropServices.DispId(23)]
	public void OnComponentChanged(object? sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
	{
		((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
	}

	[System.Runtime.InteropServices.DispId(24)]
	public void OnComponentChanged(ClrObject? sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
	{
		((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
	}

	[System.Runtime.InteropServices.DispId(25)]
	public void OnComponentChanging(object? sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
	{
		((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
	}

	[System.Runtime.InteropServices.DispId(26)]
	public void OnComponentChanging(ClrObject? sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
	{
		((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
	}

	[System.Runtime.InteropServices.DispId(27)]
	public void RegisterClone(object? original, object? clone)
	{
		((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
	}

	[System.Runtime.InteropServices.DispId(28)]
	public void RegisterClone(ClrObject? original, ClrObject? clone)
	{
		((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
	}

	/// <summary>
	/// Casts the region to the framework EditableDesignerRegion and passes content unchanged, so
	/// null content reaches the designer as null.
	/// </summary>
	[System.Runtime.InteropServices.DispId(29)]
	public void SetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region, string? content)
	{
		((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
	}

	[System.Runtime.InteropServices.DispId(30)]
	public void UpdateDesignTimeHtml()
	{
		((System.Web.UI.Design.ControlDesigner)this._LinkButtonDesigner).UpdateDesignTimeHtml();
	}

	[System.Runtime.InteropServices.DispId(31)]
	public void OnSetParent()
	{
		((System.Web.UI.Design.HtmlControlDesigner)this._LinkButtonDesigner).OnSetParent();
	}

	/// <summary>
	/// Disposes the held designer itself. The field still references that designer afterwards.
	/// </summary>
	[System.Runtime.InteropServices.DispId(32)]
	public void Dispose()
	{
		((System.ComponentModel.Design.ComponentDesigner)this._LinkButtonDesigner).Dispose();
	}

	[System.Runtime.InteropServices.DispId(33)]
	public void DoDefaultAction()
	{
		((System.ComponentModel.Design.ComponentDesigner)this._LinkButtonDesigner).DoDefaultAction();
	}

	/// <summary>
	/// InitializeExistingComponent and InitializeNewComponent both unwrap the VallaRel dictionary
	/// to System.Collections.IDictionary before forwarding to ComponentDesigner.
	/// </summary>
	[System.Runtime.InteropServices.DispId(34)]
	public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
	{
		((System.ComponentModel.Design.ComponentDesigner)this._LinkButtonDesigner).InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
	}

	[System.Runtime.InteropServices.DispId(35)]
	public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
	{
		((System.ComponentModel.Design.ComponentDesigner)this._LinkButtonDesigner).InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
	}

	/// <summary>
	/// ToString, Equals and GetHashCode defer to the held designer. Both Equals overloads pass
	/// their argument through UnwrapObject first, so the designer compares against the unwrapped
	/// form.
	/// </summary>
	[System.Runtime.InteropServices.DispId(36)]
	public override string ToString()
	{
		return this._LinkButtonDesigner.ToString();
	}

	[System.Runtime.InteropServices.DispId(37)]
	public override bool Equals(object? obj)
	{
		return this._LinkButtonDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(38)]
	public bool Equals(ClrObject? obj)
	{
		return this._LinkButtonDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(39)]
	public override int GetHashCode()
	{
		return this._LinkButtonDesigner.GetHashCode();
	}

	/// <summary>
	/// The As methods re-wrap the same held designer as another VallaRel type through
	/// ClrUtils.Wrap. No new designer is created, so every view shares one state.
	/// </summary>
	[System.Runtime.InteropServices.DispId(40)]
	public VallaRel.Web.UI.Design.TextControlDesigner AsTextControlDesigner() => VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Design.TextControlDesigner>(this._LinkButtonDesigner);

	[System.Runtime.InteropServices.DispId(41)]
	public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner() => VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(this._LinkButtonDesigner);

	[System.Runtime.InteropServices.DispId(42)]
	public VallaRel.ComponentModel.Design.IDesigner AsIDesigner() => VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(this._LinkButtonDesigner);

	[System.Runtime.InteropServices.DispId(43)]
	public System.IDisposable AsIDisposable() => VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(this._LinkButtonDesigner);

	[System.Runtime.InteropServices.DispId(44)]
	public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter() => VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(this._LinkButtonDesigner);

	[System.Runtime.InteropServices.DispId(45)]
	public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer() => VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(this._LinkButtonDesigner);

	/// <summary>
	/// Returns the runtime type of the held designer, converted to VallaRel.Type. Because this
	/// hides object.GetType rather than overriding it, a call through an object reference still
	/// reports the wrapper class.
	/// </summary>
	[System.Runtime.InteropServices.DispId(46)]
	public VallaRel.Type GetType()
	{
		return (VallaRel.Type)this._LinkButtonDesigner.GetType();
	}

	/// <summary>
	/// Returns this wrapper class's own runtime type through base.GetType, the counterpart of
	/// GetType above.
	/// </summary>
	[System.Runtime.InteropServices.DispId(47)]
	public VallaRel.Type GetWrappedType()
	{
		return (VallaRel.Type)base.GetType();
	}

	/// <summary>
	/// Gives back the raw designer held by the field.
	/// </summary>
	[System.Runtime.InteropServices.DispId(48)]
	public object? Unwrap() => this._LinkButtonDesigner;

	/// <summary>
	/// Obtains the pointer through ClrUtils.AsPointer for the held designer, not for this wrapper.
	/// </summary>
	[System.Runtime.InteropServices.DispId(49)]
	public VallaRel.IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(this._LinkButtonDesigner);

	[System.Runtime.InteropServices.DispId(50)]
	public ClrObject? AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(this._LinkButtonDesigner);
}
