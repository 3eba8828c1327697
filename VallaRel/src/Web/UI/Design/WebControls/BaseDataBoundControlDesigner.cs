/*
 * Wraps one System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner so it can be used
 * through the VallaRel ClrObject conventions and reached late-bound by DispId. The wrapped
 * designer is kept in a single field that is set at construction. Every property and method
 * forwards to that field. Arguments are turned from VallaRel types into framework types by cast or
 * by ClrUtils.UnWrap and UnwrapObject, and results come back by cast or ClrUtils.Wrap. Implicit
 * operators move between the wrapper, the framework designer and ClrObject. The As... methods hand
 * the same designer out again under its base class and interface types.
 */
#region Using Directives

using System;
using System.Web.UI.Design.WebControls;
using VallaRel.Common;
using VallaRel.ComponentModel.Design;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Drawing;

#endregion

namespace VallaRel.Web.UI.Design.WebControls {
#region class BaseDataBoundControlDesigner

/// <summary>
///  This type supports the VallaRel infrastructure and is not intended to be used
///  directly from your code. Provides a designer for data-bound controls.
///  https://learn.microsoft.com/en-us/dotnet/api/system.web.ui.design.webcontrols.basedataboundcontroldesigner
/// </summary>
public class BaseDataBoundControlDesigner : IClrObject {

    #region Private Variables

		/// <summary>
		/// The only state of the wrapper and the target of every forwarded call. It is assigned
		/// once in the constructor, is never reassigned, and is not null-checked, so a wrapper
		/// built around null throws NullReferenceException on its first forwarded member.
		/// </summary>
		System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner
			_BaseDataBoundControlDesigner;

    #endregion

    #region Constructors

    // Create a BaseDataBoundControlDesigner ClrObject from a System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner
	public BaseDataBoundControlDesigner(
		System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner baseDataBoundControlDesigner)
	{
		_BaseDataBoundControlDesigner = baseDataBoundControlDesigner;
	}

	/// <summary>
	/// Takes the VallaRel ControlDesigner wrapper, extracts the framework object with
	/// ClrUtils.UnWrap typed as BaseDataBoundControlDesigner, and chains to the primary
	/// constructor, so both constructors end in the same single field assignment.
	/// </summary>
	public BaseDataBoundControlDesigner(ControlDesigner controldesigner) :
    		this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner>
    		(controldesigner))
	{
	}

    #endregion

	#region Convert To and From
        
	// Convert from a System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner to a BaseDataBoundControlDesigner
	public static implicit operator BaseDataBoundControlDesigner(
		System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner baseDataBoundControlDesigner)
	{
	    // Null maps to null rather than to a wrapper around null. Each non-null conversion creates
	    // a fresh wrapper, so converting the same designer twice gives two distinct wrapper
	    // references that still compare equal through Equals.
	    return baseDataBoundControlDesigner == null ? 
	        null : new BaseDataBoundControlDesigner(baseDataBoundControlDesigner);
	}

	// Convert from a BaseDataBoundControlDesigner to a System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner
	public static implicit operator System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner(
		BaseDataBoundControlDesigner baseDataBoundControlDesigner)
	{
	    // Returns the stored field itself, so converting a designer to a wrapper and back gives
	    // the identical framework instance.
	    return baseDataBoundControlDesigner == null ? 
	        null : baseDataBoundControlDesigner._BaseDataBoundControlDesigner;
	}

	public static implicit operator BaseDataBoundControlDesigner(ClrObject rObject)
	{
	    // The unwrapped object is cast to the framework designer type, so an object of any other
	    // type raises InvalidCastException here.
	    return rObject == null ? 
	        null : new BaseDataBoundControlDesigner((System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner)ClrUtils.UnwrapObject(rObject));
	}

	// Convert from a BaseDataBoundControlDesigner to a ClrObject
	public static implicit operator ClrObject(
		BaseDataBoundControlDesigner baseDataBoundControlDesigner)
	{
	    // Built from the inner designer, not from this wrapper, so the resulting ClrObject refers
	    // to the framework designer.
	    return baseDataBoundControlDesigner == null ? 
	        null : ClrUtils.AsClrObject(baseDataBoundControlDesigner._BaseDataBoundControlDesigner);
	}

    #endregion

    #region Methods, Properties etc...

    #region DataSource Property

	/// <summary>
	/// Members carry DispIds numbered in declaration order from 0 upward. Late-bound COM callers
	/// address members by these numbers, so inserting, removing or renumbering a member changes the
	/// ids that existing callers rely on.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(0)]
    public string DataSource 
	{
		get {
			return _BaseDataBoundControlDesigner.DataSource;
		}
		set {
			_BaseDataBoundControlDesigner.DataSource = value;
		}
	}

    #endregion

    #region DataSourceID Property

	[System.Runtime.InteropServices.DispIdAttribute(1)]
    public string DataSourceID 
	{
		get {
			return _BaseDataBoundControlDesigner.DataSourceID;
		}
		set {
			_BaseDataBoundControlDesigner.DataSourceID = value;
		}
	}

    #endregion

    #region ActionLists Property

	[System.Runtime.InteropServices.DispIdAttribute(2)]
    public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists 
	{
		get {
			// The cast turns the framework collection into the VallaRel
			// DesignerActionListCollection this property exposes. AutoFormats, TemplateGroups,
			// DataBindings, Expressions and Verbs below use the same cast pattern.
			return (VallaRel.ComponentModel.Design.DesignerActionListCollection)((_BaseDataBoundControlDesigner).ActionLists);
		}
	}

    #endregion

    #region AllowResize Property

	[System.Runtime.InteropServices.DispIdAttribute(3)]
    public bool AllowResize 
	{
		get {
			return ((_BaseDataBoundControlDesigner).AllowResize);
		}
	}

    #endregion

    #region AutoFormats Property

	[System.Runtime.InteropServices.DispIdAttribute(4)]
    public DesignerAutoFormatCollection AutoFormats 
	{
		get {
			return (DesignerAutoFormatCollection)((_BaseDataBoundControlDesigner).AutoFormats);
		}
	}

    #endregion

    #region ID Property

	[System.Runtime.InteropServices.DispIdAttribute(5)]
    public string ID 
	{
		get {
			return (_BaseDataBoundControlDesigner).ID;
		}
		set {
			(_BaseDataBoundControlDesigner).ID = value;
		}
	}

    #endregion

    #region ViewControlCreated Property

	[System.Runtime.InteropServices.DispIdAttribute(6)]
    public bool ViewControlCreated 
	{
		get {
			return (_BaseDataBoundControlDesigner).ViewControlCreated;
		}
		set {
			(_BaseDataBoundControlDesigner).ViewControlCreated = value;
		}
	}

    #endregion

    #region TemplateGroups Property

	[System.Runtime.InteropServices.DispIdAttribute(7)]
    public TemplateGroupCollection TemplateGroups 
	{
		get {
			return (TemplateGroupCollection)((_BaseDataBoundControlDesigner).TemplateGroups);
		}
	}

    #endregion

    #region ViewControl Property

	[System.Runtime.InteropServices.DispIdAttribute(8)]
    public Control ViewControl 
	{
		get {
			// The getter casts the framework control to the VallaRel Control. The setter casts
			// back to System.Web.UI.Control before storing, so the designer only ever holds the
			// framework type.
			return (Control)((_BaseDataBoundControlDesigner).ViewControl);
		}
		set {
			(_BaseDataBoundControlDesigner).ViewControl = (System.Web.UI.Control)value;
		}
	}

    #endregion

    #region DataBindings Property

	[System.Runtime.InteropServices.DispIdAttribute(9)]
    public DataBindingCollection DataBindings 
	{
		get {
			return (DataBindingCollection)((_BaseDataBoundControlDesigner).DataBindings);
		}
	}

    #endregion

    #region Expressions Property

	[System.Runtime.InteropServices.DispIdAttribute(10)]
    public ExpressionBindingCollection Expressions 
	{
		get {
			return (ExpressionBindingCollection)((_BaseDataBoundControlDesigner).Expressions);
		}
	}

    #endregion

    #region AssociatedComponents Property

	[System.Runtime.InteropServices.DispIdAttribute(11)]
    public VallaRel.Collections.ICollection AssociatedComponents 
	{
		get {
			// Results typed as interfaces go through ClrUtils.Wrap instead of a cast. Component
			// below follows the same path.
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>((_BaseDataBoundControlDesigner).AssociatedComponents);
		}
	}

    #endregion

    #region Component Property

	[System.Runtime.InteropServices.DispIdAttribute(12)]
    public VallaRel.ComponentModel.IComponent Component 
	{
		get {
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>((_BaseDataBoundControlDesigner).Component);
		}
	}

    #endregion

    #region Verbs Property

	[System.Runtime.InteropServices.DispIdAttribute(13)]
    public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs 
	{
		get {
			return (VallaRel.ComponentModel.Design.DesignerVerbCollection)((_BaseDataBoundControlDesigner).Verbs);
		}
	}

    #endregion

    #region GetDesignTimeHtml Function

	[System.Runtime.InteropServices.DispIdAttribute(14)]
	public string GetDesignTimeHtml()
	{
		return (_BaseDataBoundControlDesigner).GetDesignTimeHtml();
	}

    #endregion

    #region Initialize Sub

	/// <summary>
	/// The VallaRel component is unwrapped to System.ComponentModel.IComponent before it reaches
	/// the designer. The designer is therefore initialized with the framework component, which
	/// Component then returns wrapped again.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(15)]
	public void Initialize(VallaRel.ComponentModel.IComponent component)
	{
		(_BaseDataBoundControlDesigner).Initialize(
				ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
	}

    #endregion

    #region GetBounds Function

	[System.Runtime.InteropServices.DispIdAttribute(16)]
	public VallaRel.Drawing.Rectangle GetBounds()
	{
		return (VallaRel.Drawing.Rectangle)((_BaseDataBoundControlDesigner).GetBounds());
	}

    #endregion

    #region GetDesignTimeHtml Function

	/// <summary>
	/// Casts the VallaRel region collection to the framework DesignerRegionCollection before
	/// forwarding. The HTML string comes back unchanged.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(17)]
	public string GetDesignTimeHtml(
								DesignerRegionCollection regions)
	{
		return (_BaseDataBoundControlDesigner).GetDesignTimeHtml(
					(System.Web.UI.Design.DesignerRegionCollection)regions);
	}

    #endregion

    #region GetEditableDesignerRegionContent Function

	/// <summary>
	/// Region content is read here, and written by SetEditableDesignerRegionContent, as plain
	/// strings. Only the region object is converted.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(18)]
	public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
	{
		return (_BaseDataBoundControlDesigner).GetEditableDesignerRegionContent(
					(System.Web.UI.Design.EditableDesignerRegion)region);
	}

    #endregion

    #region GetPersistenceContent Function

	[System.Runtime.InteropServices.DispIdAttribute(19)]
	public string GetPersistenceContent()
	{
		return (_BaseDataBoundControlDesigner).GetPersistenceContent();
	}

    #endregion

    #region Localize Sub

	[System.Runtime.InteropServices.DispIdAttribute(20)]
	public void Localize(IDesignTimeResourceWriter resourceWriter)
	{
		(_BaseDataBoundControlDesigner).Localize(ClrUtils.UnWrap<
					System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
	}

    #endregion

    #region GetViewRendering Function

	[System.Runtime.InteropServices.DispIdAttribute(21)]
	public ViewRendering GetViewRendering()
	{
		return (ViewRendering)((_BaseDataBoundControlDesigner).GetViewRendering());
	}

    #endregion

    #region Invalidate Sub

	[System.Runtime.InteropServices.DispIdAttribute(22)]
	public void Invalidate()
	{
		(_BaseDataBoundControlDesigner).Invalidate();
	}

	/// <summary>
	/// The VallaRel Rectangle is cast to System.Drawing.Rectangle, a value type, so the designer
	/// receives its own copy of the coordinates.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(23)]
	public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
	{
		(_BaseDataBoundControlDesigner).Invalidate(
				(System.Drawing.Rectangle)rectangle);
	}

    #endregion

    #region OnAutoFormatApplied Sub

	[System.Runtime.InteropServices.DispIdAttribute(24)]
	public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
	{
		(_BaseDataBoundControlDesigner).OnAutoFormatApplied(
					(System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
	}

    #endregion

    #region OnComponentChanged Sub

	/// <summary>
	/// The sender goes through ClrUtils.UnwrapObject and the event args are cast, so the designer
	/// sees framework objects for both. The ClrObject overload that follows does the same work, and
	/// a ClrObject argument binds to it at compile time as the more specific overload.
	/// OnComponentChanging and RegisterClone are paired the same way.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(25)]
	public void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
	{
		(_BaseDataBoundControlDesigner).OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
	}

	// ClrObject overload of OnComponentChanged
	[System.Runtime.InteropServices.DispIdAttribute(26)]
	public void OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce)
	{
		(_BaseDataBoundControlDesigner).OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
	}

    #endregion

    #region OnComponentChanging Sub

	[System.Runtime.InteropServices.DispIdAttribute(27)]
	public void OnComponentChanging(object sender, ComponentChangingEventArgs ce)
	{
		(_BaseDataBoundControlDesigner).OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
	}

	// ClrObject overload of OnComponentChanging
	[System.Runtime.InteropServices.DispIdAttribute(28)]
	public void OnComponentChanging(ClrObject sender, ComponentChangingEventArgs ce)
	{
		(_BaseDataBoundControlDesigner).OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
	}

    #endregion

    #region RegisterClone Sub

	/// <summary>
	/// The original and the clone are unwrapped independently before forwarding.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(29)]
	public void RegisterClone(object original, object clone)
	{
		(_BaseDataBoundControlDesigner).RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
	}

	// ClrObject overload of RegisterClone
	[System.Runtime.InteropServices.DispIdAttribute(30)]
	public void RegisterClone(ClrObject original, ClrObject clone)
	{
		(_BaseDataBoundControlDesigner).RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
	}

    #endregion

    #region SetEditableDesignerRegionContent Sub

	[System.Runtime.InteropServices.DispIdAttribute(31)]
	public void SetEditableDesignerRegionContent(
			EditableDesignerRegion region, string content)
	{
		(_BaseDataBoundControlDesigner).SetEditableDesignerRegionContent(
					(System.Web.UI.Design.EditableDesignerRegion)region, content);
	}

    #endregion

    #region UpdateDesignTimeHtml Sub

	[System.Runtime.InteropServices.DispIdAttribute(32)]
	public void UpdateDesignTimeHtml()
	{
		(_BaseDataBoundControlDesigner).UpdateDesignTimeHtml();
	}

    #endregion

    #region OnSetParent Sub

	[System.Runtime.InteropServices.DispIdAttribute(33)]
	public void OnSetParent()
	{
		(_BaseDataBoundControlDesigner).OnSetParent();
	}

    #endregion

    #region Dispose Sub

	/// <summary>
	/// Disposes the wrapped designer. The field keeps its reference afterwards, so later calls on
	/// this wrapper still forward to the disposed designer.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(34)]
	public void Dispose()
	{
		(_BaseDataBoundControlDesigner).Dispose();
	}

    #endregion

    #region DoDefaultAction Sub

	[System.Runtime.InteropServices.DispIdAttribute(35)]
	public void DoDefaultAction()
	{
		(_BaseDataBoundControlDesigner).DoDefaultAction();
	}

    #endregion

    #region InitializeExistingComponent Sub

	/// <summary>
	/// The VallaRel dictionary of default values is unwrapped to System.Collections.IDictionary.
	/// InitializeNewComponent below differs only in which designer method receives it.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(36)]
	public void InitializeExistingComponent(
				VallaRel.Collections.IDictionary defaultValues)
	{
		(_BaseDataBoundControlDesigner).InitializeExistingComponent(
				ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
	}

    #endregion

    #region InitializeNewComponent Sub

	[System.Runtime.InteropServices.DispIdAttribute(37)]
	public void InitializeNewComponent(
				VallaRel.Collections.IDictionary defaultValues)
	{
		(_BaseDataBoundControlDesigner).InitializeNewComponent(
				ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
	}

    #endregion

    #region Equals Function

	// ToString() override
	[System.Runtime.InteropServices.DispIdAttribute(38)]
	public override string ToString()
	{
		return _BaseDataBoundControlDesigner.ToString();
	}

	/// <summary>
	/// Equality is decided by the wrapped designer against the unwrapped argument. GetHashCode
	/// below also forwards to the wrapped designer, so both results come from the same object.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(39)]
	public override bool Equals(object obj)
	{
		return _BaseDataBoundControlDesigner.Equals(ClrUtils.UnwrapObject(obj));
	}

	// ClrObject overload of Equals
	[System.Runtime.InteropServices.DispIdAttribute(40)]
	public bool Equals(ClrObject obj)
	{
		return _BaseDataBoundControlDesigner.Equals(ClrUtils.UnwrapObject(obj));
	}

    #endregion

    #region GetHashCode Function

	[System.Runtime.InteropServices.DispIdAttribute(41)]
	public override int GetHashCode()
	{
		return _BaseDataBoundControlDesigner.GetHashCode();
	}

    #endregion

    #region AsControlDesigner Method

	// Method to return current object as ControlDesigner
	[System.Runtime.InteropServices.DispIdAttribute(42)]
	public ControlDesigner AsControlDesigner()
	{
	    // Each As... method passes the same inner designer to ClrUtils.Wrap with a different
	    // target type. Here the target is its base class; the methods that follow target the
	    // interfaces it implements.
	    return ClrUtils.Wrap<ControlDesigner>
	    						(_BaseDataBoundControlDesigner);
	}

    #endregion

    #region AsVallaRelComponentModelDesignITreeDesigner Method

	// Method to return current object as VallaRel.ComponentModel.Design.ITreeDesigner
	[System.Runtime.InteropServices.DispIdAttribute(43)]
	public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
	{
	    return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_BaseDataBoundControlDesigner);
	}

    #endregion

    #region AsVallaRelComponentModelDesignIDesigner Method

	// Method to return current object as VallaRel.ComponentModel.Design.IDesigner
	[System.Runtime.InteropServices.DispIdAttribute(44)]
	public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
	{
	    return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_BaseDataBoundControlDesigner);
	}

    #endregion

    #region AsSystemIDisposable Method

	// Method to return current object as System.IDisposable
	[System.Runtime.InteropServices.DispIdAttribute(45)]
	public System.IDisposable AsIDisposable()
	{
	    return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_BaseDataBoundControlDesigner);
	}

    #endregion

    #region AsVallaRelComponentModelDesignIDesignerFilter Method

	// Method to return current object as VallaRel.ComponentModel.Design.IDesignerFilter
	[System.Runtime.InteropServices.DispIdAttribute(46)]
	public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
	{
	    return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_BaseDataBoundControlDesigner);
	}

    #endregion

    #region AsVallaRelComponentModelDesignIComponentInitializer Method

	// Method to return current object as VallaRel.ComponentModel.Design.IComponentInitializer
	[System.Runtime.InteropServices.DispIdAttribute(47)]
	public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
	{
	    return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_BaseDataBoundControlDesigner);
	}

    #endregion

    #region GetType Function

	/// <summary>
	/// Hides object.GetType with new. Calls made through this class get the runtime type of the
	/// wrapped framework designer, while a call made through an object reference still reaches
	/// object.GetType and sees the wrapper type.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(48)]
	public new Type GetType()
	{
		return (Type)((_BaseDataBoundControlDesigner).GetType());
	}

	/// <summary>
	/// base.GetType() is object.GetType on this instance, so it returns this wrapper class's own
	/// type, not the framework designer's.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(49)]
	public Type GetWrappedType()
	{
		return (Type)(base.GetType());
	}

    #endregion

    #region Unwrap Function

	// Get the object that this class wraps
	[System.Runtime.InteropServices.DispIdAttribute(50)]
	public object Unwrap()
	{
		// Returns the field itself typed as object, the same instance that the implicit conversion
		// to the framework type yields.
		return _BaseDataBoundControlDesigner;
	}

    #endregion

    #region AsPointer Method

	/// <summary>
	/// AsPointer and AsClrObject both act on the inner designer, not on this wrapper.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(51)]
	public IntPtr AsPointer()
	{
		return ClrUtils.AsPointer(_BaseDataBoundControlDesigner);
	}

    #endregion

    #region AsClrObject Method

	[System.Runtime.InteropServices.DispIdAttribute(52)]
	public ClrObject AsClrObject()
	{
		return ClrUtils.AsClrObject(_BaseDataBoundControlDesigner);
	}

    #endregion

    #endregion
}

#endregion
}

// end of file
