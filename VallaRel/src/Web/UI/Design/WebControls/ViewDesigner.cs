namespace VallaRel
{
	namespace Web
	{
		namespace UI
		{
			namespace Design
			{
				namespace WebControls
				{
					/// <summary>
					/// <para>Provides designer support for the <see cref="T:System.Web.UI.WebControls.View" /> class, which is a template view for a <see cref="T:System.Web.UI.WebControls.MultiView" /> control. </para>
					/// </summary>
					public class ViewDesigner :
						VallaRel.IClrObject
					{
						/// <summary>
						/// The wrapped designer. Every member forwards to it, so a null here makes
						/// every member except the conversions and Unwrap throw
						/// NullReferenceException.
						/// </summary>
						private global::System.Web.UI.Design.WebControls.ViewDesigner _ViewDesigner;
						/// <summary>
						/// <para>Provides designer support for the <see cref="T:System.Web.UI.WebControls.View" /> class, which is a template view for a <see cref="T:System.Web.UI.WebControls.MultiView" /> control. </para>
						/// </summary>
						/// <param name="viewDesigner">Reference to wrapped object.</param>
						public ViewDesigner(global::System.Web.UI.Design.WebControls.ViewDesigner viewDesigner)
						{
							// Stored as given, with no null check, so wrapping null is only caught
							// at first use. The wrapper shares this instance rather than owning a
							// copy, so changes made through either side are visible to both.
							_ViewDesigner = viewDesigner;
						}
						/// <summary>
						/// <para>Provides designer support for the <see cref="T:System.Web.UI.WebControls.View" /> class, which is a template view for a <see cref="T:System.Web.UI.WebControls.MultiView" /> control. </para>
						/// </summary>
						public ViewDesigner()
						{
							// Creates and owns a fresh designer. It has no component yet, so
							// Initialize must run before members that rely on the designed
							// control.
							_ViewDesigner = new global::System.Web.UI.Design.WebControls.ViewDesigner();
						}
						/// <summary>
						/// <para>Provides designer support for the <see cref="T:System.Web.UI.WebControls.View" /> class, which is a template view for a <see cref="T:System.Web.UI.WebControls.MultiView" /> control. </para>
						/// </summary>
						/// <param name="containercontroldesigner">An instance of <see cref="VallaRel.Web.UI.Design.ContainerControlDesigner" />.</param>
						public ViewDesigner(VallaRel.Web.UI.Design.ContainerControlDesigner containercontroldesigner) :
							this(VallaRel.Common.ClrUtils.UnWrap<global::System.Web.UI.Design.WebControls.ViewDesigner>(containercontroldesigner))
						{}
						/// <summary>
						/// Returns the wrapper of the given object if it's not <see langword="null" />.
						/// </summary>
						/// <param name="viewDesigner">A <see cref="global::System.Web.UI.Design.WebControls.ViewDesigner" />.</param>
						/// <returns>The wrapper for the given object.</returns>
						public static implicit operator VallaRel.Web.UI.Design.WebControls.ViewDesigner(global::System.Web.UI.Design.WebControls.ViewDesigner viewDesigner)
						{
							// Null maps to null rather than to a wrapper around null. Each call
							// builds a new wrapper, so two conversions of one designer give
							// distinct wrapper references that still compare equal through Equals.
							if (viewDesigner != null)
								return new VallaRel.Web.UI.Design.WebControls.ViewDesigner(viewDesigner);
							else
								return null;
						}
						/// <summary>
						/// Unwraps the given instance if it's not <see langword="null" />.
						/// </summary>
						/// <param name="viewDesigner">A <see cref="VallaRel.Web.UI.Design.WebControls.ViewDesigner" />.</param>
						/// <returns>Unwraps the given instance if it's not <see langword="null" />.</returns>
						public static implicit operator global::System.Web.UI.Design.WebControls.ViewDesigner(VallaRel.Web.UI.Design.WebControls.ViewDesigner viewDesigner)
						{
							// Null maps to null. Otherwise this returns the very instance held,
							// not a copy.
							if (viewDesigner != null)
								return viewDesigner._ViewDesigner;
							else
								return null;
						}
						/// <summary>
						/// Returns the wrapper of the given object if it's not <see langword="null" />.
						/// </summary>
						/// <param name="rObject">A <see cref="VallaRel.Common.ClrObject" />.</param>
						/// <returns>The wrapper for the given object.</returns>
						public static implicit operator VallaRel.Web.UI.Design.WebControls.ViewDesigner(VallaRel.ClrObject rObject)
						{
							// Uses the == defined for ClrObject. The cast below throws
							// InvalidCastException when the unwrapped object is not a
							// ViewDesigner, so only ClrObjects holding this designer type convert.
							if (!(rObject == null))
								return new VallaRel.Web.UI.Design.WebControls.ViewDesigner((global::System.Web.UI.Design.WebControls.ViewDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
							else
								return null;
						}
						/// <summary>
						/// Unwraps the given instance if it's not <see langword="null" />.
						/// </summary>
						/// <param name="viewDesigner">A <see cref="VallaRel.Web.UI.Design.WebControls.ViewDesigner" />.</param>
						/// <returns>Unwraps the given instance if it's not <see langword="null" />.</returns>
						public static implicit operator VallaRel.ClrObject(VallaRel.Web.UI.Design.WebControls.ViewDesigner viewDesigner)
						{
							// Null maps to null. Otherwise the result describes the wrapped
							// designer, not this wrapper, so round-tripping through ClrObject
							// yields a new wrapper.
							if (viewDesigner != null)
								return VallaRel.Common.ClrUtils.AsClrObject(viewDesigner._ViewDesigner);
							else
								return null;
						}
						/// <summary>
						/// <para>Gets whether the control can be sized in the design-time environment. This property is read-only. </para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(0)]
						public bool AllowResize
						{
							// The DispId values on these members are what late-bound and scripting
							// callers bind to. Renumbering or reordering them changes which member
							// such callers reach.
							get
							{
								// The cast to the base designer type only selects the inherited
								// member and always succeeds, because the field is a ViewDesigner.
								// Virtual members still dispatch to the ViewDesigner override.
								return ((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).AllowResize;
							}
						}
						/// <summary>
						/// <para>Gets the caption for the control during design time. </para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(1)]
						public string FrameCaption
						{
							get
							{
								// The frame caption and style come from ContainerControlDesigner,
								// the base that this type also converts from in its third
								// constructor.
								return ((global::System.Web.UI.Design.ContainerControlDesigner)_ViewDesigner).FrameCaption;
							}
						}
						/// <summary>
						/// <para>Gets a style that represents the appearance of the caption. </para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(2)]
						public VallaRel.Web.UI.WebControls.Style FrameStyle
						{
							get
							{
								// The cast to the Style wrapper relies on a conversion defined on
								// that wrapper type. A caption style is returned each time this is
								// read.
								return (VallaRel.Web.UI.WebControls.Style)((global::System.Web.UI.Design.ContainerControlDesigner)_ViewDesigner).FrameStyle;
							}
						}
						/// <summary>
						/// <para>Gets the collection of <see cref="T:System.Web.UI.Design.DesignerActionListCollection" /> objects associated with this designer.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(3)]
						public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
						{
							get
							{
								// Converted through the wrapper collection type's own operator, so
								// the caller gets a wrapper around the designer's list rather than
								// the list itself.
								return (VallaRel.ComponentModel.Design.DesignerActionListCollection)((global::System.ComponentModel.Design.ComponentDesigner)_ViewDesigner).ActionLists;
							}
						}
						/// <summary>
						/// <para>Gets a collection of selected design-time autoformat options, or schemes, for rendering the control. </para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(4)]
						public VallaRel.Web.UI.Design.DesignerAutoFormatCollection AutoFormats
						{
							get
							{
								return (VallaRel.Web.UI.Design.DesignerAutoFormatCollection)((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).AutoFormats;
							}
						}
						/// <summary>
						/// <para>Gets or sets the <see cref="P:System.Web.UI.Control.ID" /> property that is stored for this control, if there is one.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(5)]
						public string ID
						{
							get
							{
								return ((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).ID;
							}
							// Forwards to the designer, which writes the ID of the control being
							// designed.
							set
							{
								((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).ID = value;
							}
						}
						/// <summary>
						/// <para>Gets or sets whether the design-time control has been instantiated.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(6)]
						public bool ViewControlCreated
						{
							get
							{
								return ((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).ViewControlCreated;
							}
							// Setting this flag lets a caller mark the view control as created or
							// force it to be recreated. The designer owns what the flag controls.
							set
							{
								((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).ViewControlCreated = value;
							}
						}
						/// <summary>
						/// <para>Gets the group of design-time templates for this control.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(7)]
						public VallaRel.Web.UI.Design.TemplateGroupCollection TemplateGroups
						{
							get
							{
								return (VallaRel.Web.UI.Design.TemplateGroupCollection)((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).TemplateGroups;
							}
						}
						/// <summary>
						/// <para>Gets or sets the visible portion of the design-time control.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(8)]
						public VallaRel.Web.UI.Control ViewControl
						{
							get
							{
								return (VallaRel.Web.UI.Control)((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).ViewControl;
							}
							// Converted back to the plain Control before assignment. A null
							// wrapper converts to null only if the Control wrapper's conversion
							// maps null that way.
							set
							{
								((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).ViewControl = (global::System.Web.UI.Control)value;
							}
						}
						/// <summary>
						/// <para>Gets the data bindings for the control being designed.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(9)]
						public VallaRel.Web.UI.DataBindingCollection DataBindings
						{
							get
							{
								// The data bindings and expressions come from HtmlControlDesigner,
								// a further base in the same chain.
								return (VallaRel.Web.UI.DataBindingCollection)((global::System.Web.UI.Design.HtmlControlDesigner)_ViewDesigner).DataBindings;
							}
						}
						/// <summary>
						/// <para>Gets the expression bindings associated with the design-time control. </para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(10)]
						public VallaRel.Web.UI.ExpressionBindingCollection Expressions
						{
							get
							{
								return (VallaRel.Web.UI.ExpressionBindingCollection)((global::System.Web.UI.Design.HtmlControlDesigner)_ViewDesigner).Expressions;
							}
						}
						/// <summary>
						/// <para>Gets the collection of components associated with the <see cref="T:System.ComponentModel.Design.ComponentDesigner" />.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(11)]
						public VallaRel.Collections.ICollection AssociatedComponents
						{
							get
							{
								// Interface results go through Wrap rather than a cast, because
								// the interface wrapper types cannot declare conversion operators
								// of their own.
								return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(((global::System.ComponentModel.Design.ComponentDesigner)_ViewDesigner).AssociatedComponents);
							}
						}
						/// <summary>
						/// <para>Gets the component that this designer has designer functionality for.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(12)]
						public VallaRel.ComponentModel.IComponent Component
						{
							get
							{
								// Wrapped the same way. The component is the one passed to
								// Initialize, so it is only meaningful after that call.
								return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(((global::System.ComponentModel.Design.ComponentDesigner)_ViewDesigner).Component);
							}
						}
						/// <summary>
						/// <para>Gets the set of designer verbs supported by the designer. The set of verbs are available to clients through the property browser in the design environment.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(13)]
						public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
						{
							get
							{
								return (VallaRel.ComponentModel.Design.DesignerVerbCollection)((global::System.ComponentModel.Design.ComponentDesigner)_ViewDesigner).Verbs;
							}
						}
						/// <summary>
						/// <para>Initializes the designer with the specified component.</para>
						/// </summary>
						/// <param name="component">The component to associate with the designer.</param>
						[global::System.Runtime.InteropServices.DispId(14)]
						public void Initialize(VallaRel.ComponentModel.IComponent component)
						{
							((global::System.ComponentModel.Design.ComponentDesigner)_ViewDesigner).Initialize(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.IComponent>(component));
						}
						/// <summary>
						/// <para>Gets the design-time HTML for the control that this designer designs.</para>
						/// </summary>
						/// <param name="regions">A collection of designer regions to be updated if necessary.</param>
						/// <returns>The design-time HTML markup that renders the design-time control that the designer is designing.</returns>
						[global::System.Runtime.InteropServices.DispId(15)]
						public string GetDesignTimeHtml(VallaRel.Web.UI.Design.DesignerRegionCollection regions)
						{
							// The region collection is unwrapped to the plain type so the designer
							// can add the regions it renders into the caller's collection.
							return ((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).GetDesignTimeHtml((global::System.Web.UI.Design.DesignerRegionCollection)regions);
						}
						/// <summary>
						/// <para>Gets the design-time HTML for the control that this designer designs.</para>
						/// </summary>
						/// <returns>A string that contains the design-time HTML markup that renders the design-time control that the designer is designing.</returns>
						[global::System.Runtime.InteropServices.DispId(16)]
						public string GetDesignTimeHtml()
						{
							// This overload takes no region collection, so no regions are reported
							// back to the caller.
							return ((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).GetDesignTimeHtml();
						}
						/// <summary>
						/// <para>Generates a dictionary of CSS styles based on the properties of the control that is being designed.</para>
						/// </summary>
						/// <returns>A dictionary of CSS style attributes.</returns>
						[global::System.Runtime.InteropServices.DispId(17)]
						public VallaRel.Collections.IDictionary GetDesignTimeCssAttributes()
						{
							// The dictionary is built by ContainerControlDesigner and handed back
							// behind an interface wrapper.
							return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(((global::System.Web.UI.Design.ContainerControlDesigner)_ViewDesigner).GetDesignTimeCssAttributes());
						}
						/// <summary>
						/// <para>When overridden in a derived class, returns the string that is used to persist the contents of the control.</para>
						/// </summary>
						/// <returns>A string that can be used to persist the content of the control.</returns>
						[global::System.Runtime.InteropServices.DispId(18)]
						public string GetPersistenceContent()
						{
							return ((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).GetPersistenceContent();
						}
						/// <summary>
						/// <para>Gets the content of the specified editable region.</para>
						/// </summary>
						/// <param name="region">The editable region to get content for.</param>
						/// <returns>A string that contains the HTML markup of the content within the editable region.</returns>
						[global::System.Runtime.InteropServices.DispId(19)]
						public string GetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region)
						{
							// The region is unwrapped first. A region belonging to another
							// designer is passed through unchanged and not rejected here.
							return ((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).GetEditableDesignerRegionContent((global::System.Web.UI.Design.EditableDesignerRegion)region);
						}
						/// <summary>
						/// <para>Sets the content of the specified editable region.</para>
						/// </summary>
						/// <param name="region">The editable region to set content for.</param>
						/// <param name="content">The HTML markup that represents the content to be placed within the editable region.</param>
						[global::System.Runtime.InteropServices.DispId(20)]
						public void SetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region, string content)
						{
							((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).SetEditableDesignerRegionContent((global::System.Web.UI.Design.EditableDesignerRegion)region, content);
						}
						/// <summary>
						/// <para>Gets the bounding rectangle of the control that this designer designs for design-time use. </para>
						/// </summary>
						/// <returns>A <see cref="T:System.Drawing.Rectangle" /> that indicates the bounding rectangle of the control at design time.</returns>
						[global::System.Runtime.InteropServices.DispId(21)]
						public VallaRel.Drawing.Rectangle GetBounds()
						{
							// Rectangle is converted by value between the wrapper and the
							// System.Drawing struct. The bounds are in design-surface units.
							return (VallaRel.Drawing.Rectangle)((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).GetBounds();
						}
						/// <summary>
						/// <para>When implemented in a class, writes design-time localized resources to the specified <see cref="T:System.Web.UI.Design.IDesignTimeResourceWriter" /> object. </para>
						/// </summary>
						/// <param name="resourceWriter">An <see cref="T:System.Web.UI.Design.IDesignTimeResourceWriter" /> instance where you can serialize localized resource data to be loaded from resource storage at run time. </param>
						[global::System.Runtime.InteropServices.DispId(22)]
						public void Localize(VallaRel.Web.UI.Design.IDesignTimeResourceWriter resourceWriter)
						{
							((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).Localize(VallaRel.Common.ClrUtils.UnWrap<global::System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
						}
						/// <summary>
						/// <para>Gets the <see cref="T:System.Web.UI.Design.ViewRendering" /> object that provides a set of managed surfaces for the hosting designer to add design-time content.</para>
						/// </summary>
						/// <returns>A <see cref="T:System.Web.UI.Design.ViewRendering" /> that represents the parts of the rendered control to which you can add design-time content.</returns>
						[global::System.Runtime.InteropServices.DispId(23)]
						public VallaRel.Web.UI.Design.ViewRendering GetViewRendering()
						{
							// Each call asks the designer for a new rendering; the result is not
							// cached here.
							return (VallaRel.Web.UI.Design.ViewRendering)((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).GetViewRendering();
						}
						/// <summary>
						/// <para>Causes the control to update the design-time user experience.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(24)]
						public void Invalidate()
						{
							((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).Invalidate();
						}
						/// <summary>
						/// <para>Invalidates the specified region of the control designer.</para>
						/// </summary>
						/// <param name="rectangle">A <see cref="T:System.Drawing.Rectangle" /> that specifies the region that needs updating in design view.</param>
						[global::System.Runtime.InteropServices.DispId(25)]
						public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
						{
							((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).Invalidate((global::System.Drawing.Rectangle)rectangle);
						}
						/// <summary>
						/// <para>Allows the control designer to react after a designer auto-format scheme is applied to the control. </para>
						/// </summary>
						/// <param name="appliedAutoFormat">The applied auto-format scheme.</param>
						[global::System.Runtime.InteropServices.DispId(26)]
						public void OnAutoFormatApplied(VallaRel.Web.UI.Design.DesignerAutoFormat appliedAutoFormat)
						{
							((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).OnAutoFormatApplied((global::System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
						}
						/// <summary>
						/// <para>Called by a component designer to notify other components of a change to that component.</para>
						/// </summary>
						/// <param name="sender">The source of the event.</param>
						/// <param name="ce">A <see cref="T:System.ComponentModel.Design.ComponentChangedEventArgs" /> that contains event data.</param>
						[global::System.Runtime.InteropServices.DispId(27)]
						public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
						{
							((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (global::System.ComponentModel.Design.ComponentChangedEventArgs)ce);
						}
						/// <summary>
						/// <para>Called by a component designer to notify other components of a change to that component.</para>
						/// </summary>
						/// <param name="sender">The source of the event.</param>
						/// <param name="ce">A <see cref="T:System.ComponentModel.Design.ComponentChangedEventArgs" /> that contain event data.</param>
						[global::System.Runtime.InteropServices.DispId(28)]
						public void OnComponentChanged(VallaRel.ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
						{
							((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (global::System.ComponentModel.Design.ComponentChangedEventArgs)ce);
						}
						/// <summary>
						/// <para>Called by a component designer to notify that a change on that component is about to occur.</para>
						/// </summary>
						/// <param name="sender">The source of the event.</param>
						/// <param name="ce">A <see cref="T:System.ComponentModel.Design.ComponentChangingEventArgs" /> that contains event data.</param>
						[global::System.Runtime.InteropServices.DispId(29)]
						public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
						{
							((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (global::System.ComponentModel.Design.ComponentChangingEventArgs)ce);
						}
						/// <summary>
						/// <para>Called by a component designer to notify that a change on that component is about to occur.</para>
						/// </summary>
						/// <param name="sender">The source of the event.</param>
						/// <param name="ce">A <see cref="T:System.ComponentModel.Design.ComponentChangingEventArgs" /> that contains event data.</param>
						[global::System.Runtime.InteropServices.DispId(30)]
						public void OnComponentChanging(VallaRel.ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
						{
							((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (global::System.ComponentModel.Design.ComponentChangingEventArgs)ce);
						}
						/// <summary>
						/// <para>Establishes a relationship between an object and a proxy.</para>
						/// </summary>
						/// <param name="original">A reference to the control.</param>
						/// <param name="clone">A reference to the proxy.</param>
						[global::System.Runtime.InteropServices.DispId(31)]
						public void RegisterClone(object original, object clone)
						{
							((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
						}
						/// <summary>
						/// <para>Establishes a relationship between an object and a proxy.</para>
						/// </summary>
						/// <param name="original">A reference to the control.</param>
						/// <param name="clone">A reference to the proxy.</param>
						[global::System.Runtime.InteropServices.DispId(32)]
						public void RegisterClone(VallaRel.ClrObject original, VallaRel.ClrObject clone)
						{
							((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
						}
						/// <summary>
						/// <para>Causes the control to regenerate and update its design-time content.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(33)]
						public void UpdateDesignTimeHtml()
						{
							((global::System.Web.UI.Design.ControlDesigner)_ViewDesigner).UpdateDesignTimeHtml();
						}
						/// <summary>
						/// <para>Initializes design-time editing support for HTML element controls.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(34)]
						public void OnSetParent()
						{
							((global::System.Web.UI.Design.HtmlControlDesigner)_ViewDesigner).OnSetParent();
						}
						/// <summary>
						/// <para>Releases the unmanaged resources used by the <see cref="T:System.ComponentModel.Design.ComponentDesigner" /> and optionally releases the managed resources.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(35)]
						public void Dispose()
						{
							((global::System.ComponentModel.Design.ComponentDesigner)_ViewDesigner).Dispose();
						}
						/// <summary>
						/// <para>Invokes the default action for the component.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(36)]
						public void DoDefaultAction()
						{
							((global::System.ComponentModel.Design.ComponentDesigner)_ViewDesigner).DoDefaultAction();
						}
						/// <summary>
						/// <para>Initializes a newly created component with the specified collection of properties.</para>
						/// </summary>
						/// <param name="defaultValues">The collection of properties for the component.</param>
						[global::System.Runtime.InteropServices.DispId(37)]
						public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
						{
							((global::System.ComponentModel.Design.ComponentDesigner)_ViewDesigner).InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(defaultValues));
						}
						/// <summary>
						/// <para>Initializes a newly created component with the specified collection of properties.</para>
						/// </summary>
						/// <param name="defaultValues">The collection of properties for the component.</param>
						[global::System.Runtime.InteropServices.DispId(38)]
						public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
						{
							((global::System.ComponentModel.Design.ComponentDesigner)_ViewDesigner).InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(defaultValues));
						}
						/// <summary>
						/// <para>Gets a string containing the fully qualified name of the data type.</para>
						/// </summary>
						/// <returns>Returns a <see cref="String" /> containing the <see cref="T:System.Type" /> name.</returns>
						[global::System.Runtime.InteropServices.DispId(39)]
						public override string ToString()
						{
							// Reports the wrapped designer's text, not the wrapper's type name.
							return _ViewDesigner.ToString();
						}
						/// <summary>
						/// <para>Determines whether the wrapped object is equal to the given object.</para>
						/// </summary>
						/// <returns><see langword="true" /> if the objects are equal; otherwise, <see langword="false" />.</returns>
						[global::System.Runtime.InteropServices.DispId(40)]
						public override bool Equals(object obj)
						{
							// The argument is unwrapped first, so a wrapper equals another wrapper
							// of the same designer and also equals the plain designer itself.
							return _ViewDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
						}
						/// <summary>
						/// <para>Determines whether the wrapped object is equal to the given object.</para>
						/// </summary>
						/// <returns><see langword="true" /> if the objects are equal; otherwise, <see langword="false" />.</returns>
						[global::System.Runtime.InteropServices.DispId(41)]
						public bool Equals(VallaRel.ClrObject obj)
						{
							return _ViewDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
						}
						/// <summary>
						/// <para>Returns the hash code of the wrapped object.</para>
						/// </summary>
						/// <returns>The hash code of the wrapped object.</returns>
						[global::System.Runtime.InteropServices.DispId(42)]
						public override int GetHashCode()
						{
							// The hash comes from the wrapped object to match Equals. Wrappers of
							// one designer therefore hash alike in dictionaries.
							return _ViewDesigner.GetHashCode();
						}
						/// <summary>
						/// Casts this instance to <see cref="VallaRel.Web.UI.Design.ContainerControlDesigner" />.
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(43)]
						public VallaRel.Web.UI.Design.ContainerControlDesigner AsContainerControlDesigner()
						{
							// Each As method returns a new wrapper around the same underlying
							// designer, so state changes made through any view are shared.
							return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Design.ContainerControlDesigner>(_ViewDesigner);
						}
						/// <summary>
						/// Casts this instance to <see cref="VallaRel.ComponentModel.Design.ITreeDesigner" />.
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(44)]
						public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
						{
							return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_ViewDesigner);
						}
						/// <summary>
						/// Casts this instance to <see cref="VallaRel.ComponentModel.Design.IDesigner" />.
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(45)]
						public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
						{
							return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_ViewDesigner);
						}
						/// <summary>
						/// Casts this instance to <see cref="VallaRel.IDisposable" />.
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(46)]
						public VallaRel.IDisposable AsIDisposable()
						{
							// Through this view, Dispose reaches the same designer as this
							// wrapper's own Dispose.
							return VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(_ViewDesigner);
						}
						/// <summary>
						/// Casts this instance to <see cref="VallaRel.ComponentModel.Design.IDesignerFilter" />.
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(47)]
						public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
						{
							return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_ViewDesigner);
						}
						/// <summary>
						/// Casts this instance to <see cref="VallaRel.ComponentModel.Design.IComponentInitializer" />.
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(48)]
						public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
						{
							return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_ViewDesigner);
						}
						/// <summary>
						/// <para>Gets the <see cref="T:System.Type" /> of the current instance.</para>
						/// </summary>
						/// <returns>The exact runtime type of the current instance.</returns>
						[global::System.Runtime.InteropServices.DispId(49)]
						public VallaRel.Type GetType()
						{
							// Hides object.GetType and reports the wrapped designer's type. Code
							// holding this wrapper as object still gets the wrapper type from
							// object.GetType.
							return (global::System.Type)_ViewDesigner.GetType();
						}
						/// <summary>
						/// <para>Gets the <see cref="T:System.Type" /> of this wrapper.</para>
						/// </summary>
						/// <returns>The exact runtime type of this wrapper.</returns>
						[global::System.Runtime.InteropServices.DispId(50)]
						public global::System.Type GetWrappedType()
						{
							// base.GetType reports this wrapper class, not the designer.
							return (global::System.Type)base.GetType();
						}
						/// <summary>
						/// <para>Unwraps this object.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(51)]
						public object Unwrap()
						{
							// Returns the shared instance itself. Disposing or mutating it affects
							// every wrapper around it.
							return _ViewDesigner;
						}
						/// <summary>
						/// <para>Gets a pointer in the unmanaged space to a runtime-callable wrapper for this wrapper, optionally performing a <see langword="QueryInterface" /> for a specified IID. This can be used by unmanaged caller.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(52)]
						public VallaRel.IntPtr AsPointer()
						{
							// The pointer refers to the wrapped designer, not to this wrapper.
							return VallaRel.Common.ClrUtils.AsPointer(_ViewDesigner);
						}
						/// <summary>
						/// <para>Converts the <see cref="VallaRel.Common.IClrObject"/> to <see cref="VallaRel.Common.ClrObject"/> class.</para>
						/// </summary>
						[global::System.Runtime.InteropServices.DispId(53)]
						public VallaRel.ClrObject AsClrObject()
						{
							// Built from the wrapped designer, matching the implicit conversion to
							// ClrObject.
							return VallaRel.Common.ClrUtils.AsClrObject(_ViewDesigner);
						}
					}
				}
			}
		}
	}
}
