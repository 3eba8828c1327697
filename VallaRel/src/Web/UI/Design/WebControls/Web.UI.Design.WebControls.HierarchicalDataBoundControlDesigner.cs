/*
 * Wraps an ASP.NET design-time HierarchicalDataBoundControlDesigner so that it can be reached
 * through the VallaRel type layer and by dispatch identifier. Each wrapper holds one inner System
 * designer, and every property and method forwards to it. Arguments go inward by unwrapping
 * VallaRel objects through ClrUtils.UnWrap or UnwrapObject, or by explicit casts. Results come
 * back out through ClrUtils.Wrap or casts to the VallaRel counterparts. Implicit operators let
 * code pass the wrapper, the System designer and a ClrObject in place of one another, with null
 * mapping to null in each direction.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls
{
	/// <summary>
	/// Implements IClrObject through Unwrap, AsPointer, AsClrObject and the type accessors at the
	/// end, which expose the single inner designer rather than the wrapper.
	/// </summary>
	public class HierarchicalDataBoundControlDesigner : IClrObject
	{
		#region Fields
		/// <summary>
		/// The wrapped designer, assigned only in the constructors below. Most members dereference
		/// it without a null check, so a wrapper built around null throws NullReferenceException on
		/// first use.
		/// </summary>
		private System.Web.UI.Design.WebControls.HierarchicalDataBoundControlDesigner _HierarchicalDataBoundControlDesigner;
		#endregion Fields
		#region Constructors
		/// <summary>
		/// Stores the given designer itself rather than a copy, so changes made through this
		/// wrapper are seen by any other holder of the same instance.
		/// </summary>
		public HierarchicalDataBoundControlDesigner(System.Web.UI.Design.WebControls.HierarchicalDataBoundControlDesigner hierarchicalDataBoundControlDesigner)
		{
		_HierarchicalDataBoundControlDesigner = hierarchicalDataBoundControlDesigner;
		}
		/// <summary>
		/// Creates a fresh System designer that no other code references until Unwrap or a
		/// conversion hands it out.
		/// </summary>
		public HierarchicalDataBoundControlDesigner()
		{
		_HierarchicalDataBoundControlDesigner = new System.Web.UI.Design.WebControls.HierarchicalDataBoundControlDesigner();
		}
		#endregion Constructors
		#region Interface
				/// <summary>
				/// Lets a BaseDataBoundControlDesigner wrapper be viewed as this type:
				/// ClrUtils.UnWrap is asked for the hierarchical designer type, and the chained
				/// constructor stores whatever it returns.
				/// </summary>
				public HierarchicalDataBoundControlDesigner(VallaRel.Web.UI.Design.WebControls.BaseDataBoundControlDesigner basedataboundcontroldesigner)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.HierarchicalDataBoundControlDesigner>(basedataboundcontroldesigner))
		{
		}
		/// <summary>
		/// A non-null value gets a new wrapper on every conversion, so two conversions of one
		/// designer give distinct wrapper references that compare unequal by reference.
		/// </summary>
		public static implicit operator HierarchicalDataBoundControlDesigner(System.Web.UI.Design.WebControls.HierarchicalDataBoundControlDesigner hierarchicalDataBoundControlDesigner)
		{
			return hierarchicalDataBoundControlDesigner == null ? null : new HierarchicalDataBoundControlDesigner(hierarchicalDataBoundControlDesigner);
		}

		/// <summary>
		/// Hands back the stored instance itself, giving outside code direct access to the designer
		/// that this wrapper forwards to.
		/// </summary>
		public static implicit operator System.Web.UI.Design.WebControls.HierarchicalDataBoundControlDesigner(HierarchicalDataBoundControlDesigner hierarchicalDataBoundControlDesigner)
		{
			return hierarchicalDataBoundControlDesigner == null ? null : hierarchicalDataBoundControlDesigner._HierarchicalDataBoundControlDesigner;
		}

		/// <summary>
		/// The unwrapped object is cast to the System designer type. If the ClrObject holds some
		/// other type, that cast throws InvalidCastException instead of returning null.
		/// </summary>
		public static implicit operator HierarchicalDataBoundControlDesigner(ClrObject rObject)
		{
			return rObject == (ClrObject)null ? null : new HierarchicalDataBoundControlDesigner((System.Web.UI.Design.WebControls.HierarchicalDataBoundControlDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// Converts the inner designer, not the wrapper, so the resulting ClrObject refers to the
		/// System instance.
		/// </summary>
		public static implicit operator ClrObject(HierarchicalDataBoundControlDesigner hierarchicalDataBoundControlDesigner)
		{
			return hierarchicalDataBoundControlDesigner == null ? null : VallaRel.Common.ClrUtils.AsClrObject(hierarchicalDataBoundControlDesigner._HierarchicalDataBoundControlDesigner);
		}

		/// <summary>
		/// DispId values run in unbroken order from 0 to 54 across the members here. Dispatch-based
		/// callers bind by these numbers, so renumbering or reusing one changes which member they
		/// reach.
		/// </summary>
		[DispId(0)]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
			// Collection-typed results are converted by an explicit cast to the VallaRel
			// collection type. Interface-typed results, such as DataSourceDesigner below, go
			// through ClrUtils.Wrap instead.
			get { return (VallaRel.ComponentModel.Design.DesignerActionListCollection)_HierarchicalDataBoundControlDesigner.ActionLists; }
		}

		[DispId(1)]
		public VallaRel.Web.UI.Design.IHierarchicalDataSourceDesigner DataSourceDesigner
		{
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Design.IHierarchicalDataSourceDesigner>(_HierarchicalDataBoundControlDesigner.DataSourceDesigner); }
		}

		[DispId(2)]
		public VallaRel.Web.UI.Design.DesignerHierarchicalDataSourceView DesignerView
		{
			get { return (VallaRel.Web.UI.Design.DesignerHierarchicalDataSourceView)_HierarchicalDataBoundControlDesigner.DesignerView; }
		}

		[DispId(3)]
		public string DataSource
		{
			get { return _HierarchicalDataBoundControlDesigner.DataSource; }
			set { _HierarchicalDataBoundControlDesigner.DataSource = value; }
		}

		[DispId(4)]
		public string DataSourceID
		{
			get { return _HierarchicalDataBoundControlDesigner.DataSourceID; }
			set { _HierarchicalDataBoundControlDesigner.DataSourceID = value; }
		}

		[DispId(5)]
		public bool AllowResize
		{
			get { return _HierarchicalDataBoundControlDesigner.AllowResize; }
		}

		[DispId(6)]
		public VallaRel.Web.UI.Design.DesignerAutoFormatCollection AutoFormats
		{
			get { return (VallaRel.Web.UI.Design.DesignerAutoFormatCollection)_HierarchicalDataBoundControlDesigner.AutoFormats; }
		}

		[DispId(7)]
		public string ID
		{
			get { return _HierarchicalDataBoundControlDesigner.ID; }
			set { _HierarchicalDataBoundControlDesigner.ID = value; }
		}

		[DispId(8)]
		public bool ViewControlCreated
		{
			get { return _HierarchicalDataBoundControlDesigner.ViewControlCreated; }
			set { _HierarchicalDataBoundControlDesigner.ViewControlCreated = value; }
		}

		[DispId(9)]
		public VallaRel.Web.UI.Design.TemplateGroupCollection TemplateGroups
		{
			get { return (VallaRel.Web.UI.Design.TemplateGroupCollection)_HierarchicalDataBoundControlDesigner.TemplateGroups; }
		}

		[DispId(10)]
		public VallaRel.Web.UI.Control ViewControl
		{
			get { return (VallaRel.Web.UI.Control)_HierarchicalDataBoundControlDesigner.ViewControl; }
			// The setter casts the VallaRel control back to System.Web.UI.Control before storing
			// it, mirroring the getter's cast in the other direction.
			set { _HierarchicalDataBoundControlDesigner.ViewControl = (System.Web.UI.Control)value; }
		}

		[DispId(11)]
		public VallaRel.Web.UI.DataBindingCollection DataBindings
		{
			get { return (VallaRel.Web.UI.DataBindingCollection)_HierarchicalDataBoundControlDesigner.DataBindings; }
		}

		[DispId(12)]
		public VallaRel.Web.UI.ExpressionBindingCollection Expressions
		{
			get { return (VallaRel.Web.UI.ExpressionBindingCollection)_HierarchicalDataBoundControlDesigner.Expressions; }
		}

		[DispId(13)]
		public VallaRel.Collections.ICollection AssociatedComponents
		{
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_HierarchicalDataBoundControlDesigner.AssociatedComponents); }
		}

		[DispId(14)]
		public VallaRel.ComponentModel.IComponent Component
		{
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_HierarchicalDataBoundControlDesigner.Component); }
		}

		[DispId(15)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get { return (VallaRel.ComponentModel.Design.DesignerVerbCollection)_HierarchicalDataBoundControlDesigner.Verbs; }
		}

		[DispId(16)]
		public string GetDesignTimeHtml()
		{
			return _HierarchicalDataBoundControlDesigner.GetDesignTimeHtml();
		}

		[DispId(17)]
		public void Initialize(VallaRel.ComponentModel.IComponent component)
		{
			// The component is unwrapped to System.ComponentModel.IComponent before the call, so
			// the inner designer receives the underlying component object and not its VallaRel
			// wrapper.
			_HierarchicalDataBoundControlDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}

		[DispId(18)]
		public VallaRel.Drawing.Rectangle GetBounds()
		{
			return (VallaRel.Drawing.Rectangle)_HierarchicalDataBoundControlDesigner.GetBounds();
		}

		[DispId(19)]
		public string GetDesignTimeHtml(VallaRel.Web.UI.Design.DesignerRegionCollection regions)
		{
			// Unlike the parameterless overload above, this overload also passes a regions
			// collection, cast to the System type, for the inner designer to use while rendering.
			return _HierarchicalDataBoundControlDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
		}

		[DispId(20)]
		public string GetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region)
		{
			return _HierarchicalDataBoundControlDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
		}

		[DispId(21)]
		public string GetPersistenceContent()
		{
			return _HierarchicalDataBoundControlDesigner.GetPersistenceContent();
		}

		[DispId(22)]
		public void Localize(VallaRel.Web.UI.Design.IDesignTimeResourceWriter resourceWriter)
		{
			_HierarchicalDataBoundControlDesigner.Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
		}

		[DispId(23)]
		public VallaRel.Web.UI.Design.ViewRendering GetViewRendering()
		{
			return (VallaRel.Web.UI.Design.ViewRendering)_HierarchicalDataBoundControlDesigner.GetViewRendering();
		}

		[DispId(24)]
		public void Invalidate()
		{
			_HierarchicalDataBoundControlDesigner.Invalidate();
		}

		[DispId(25)]
		public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
		{
			_HierarchicalDataBoundControlDesigner.Invalidate((System.Drawing.Rectangle)rectangle);
		}

		[DispId(26)]
		public void OnAutoFormatApplied(VallaRel.Web.UI.Design.DesignerAutoFormat appliedAutoFormat)
		{
			_HierarchicalDataBoundControlDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
		}

		[DispId(27)]
		public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			// Both OnComponentChanged overloads send the sender through ClrUtils.UnwrapObject and
			// cast the event arguments, so a plain object sender and a ClrObject sender reach the
			// inner designer in the same form. The OnComponentChanging pair below follows the same
			// pattern.
			_HierarchicalDataBoundControlDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}

		[DispId(28)]
		public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			_HierarchicalDataBoundControlDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}

		[DispId(29)]
		public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			_HierarchicalDataBoundControlDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}

		[DispId(30)]
		public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			_HierarchicalDataBoundControlDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}

		[DispId(31)]
		public void RegisterClone(object original, object clone)
		{
			// UnwrapObject is applied to each argument separately, in the same way as the sender
			// in OnComponentChanged.
			_HierarchicalDataBoundControlDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
		}

		[DispId(32)]
		public void RegisterClone(ClrObject original, ClrObject clone)
		{
			_HierarchicalDataBoundControlDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
		}

		[DispId(33)]
		public void SetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region, string content)
		{
			_HierarchicalDataBoundControlDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
		}

		[DispId(34)]
		public void UpdateDesignTimeHtml()
		{
			_HierarchicalDataBoundControlDesigner.UpdateDesignTimeHtml();
		}

		[DispId(35)]
		public void OnSetParent()
		{
			_HierarchicalDataBoundControlDesigner.OnSetParent();
		}

		[DispId(36)]
		public void Dispose()
		{
			// Disposes the inner designer. The wrapper keeps its reference afterwards, so later
			// calls reach a disposed designer.
			_HierarchicalDataBoundControlDesigner.Dispose();
		}

		[DispId(37)]
		public void DoDefaultAction()
		{
			_HierarchicalDataBoundControlDesigner.DoDefaultAction();
		}

		[DispId(38)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			// The defaults dictionary is unwrapped to System.Collections.IDictionary before
			// forwarding, and InitializeNewComponent below does the same with its dictionary.
			_HierarchicalDataBoundControlDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		[DispId(39)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			_HierarchicalDataBoundControlDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		[DispId(40)]
		public override string ToString()
		{
			// Returns the inner designer's text rather than the wrapper's type name, so logging a
			// wrapper shows the wrapped object.
			return ((object)_HierarchicalDataBoundControlDesigner).ToString();
		}

		[DispId(41)]
		public override bool Equals(object obj)
		{
			// Compares the inner designer with the unwrapped argument, so the outcome depends on
			// what UnwrapObject yields for obj and not on wrapper identity.
			return _HierarchicalDataBoundControlDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(42)]
		public bool Equals(ClrObject obj)
		{
			return _HierarchicalDataBoundControlDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(43)]
		public override int GetHashCode()
		{
			// Taken from the inner designer, matching Equals, which also defers to it.
			return _HierarchicalDataBoundControlDesigner.GetHashCode();
		}

		/// <summary>
		/// Each As method wraps the same inner designer through ClrUtils.Wrap under another base
		/// class or interface view, and none of them creates a new System designer.
		/// </summary>
		[DispId(44)]
		public VallaRel.Web.UI.Design.WebControls.BaseDataBoundControlDesigner AsBaseDataBoundControlDesigner() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Design.WebControls.BaseDataBoundControlDesigner>(_HierarchicalDataBoundControlDesigner); }
		[DispId(45)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_HierarchicalDataBoundControlDesigner); }
		[DispId(46)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_HierarchicalDataBoundControlDesigner); }
		[DispId(47)]
		public IDisposable AsIDisposable() { return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_HierarchicalDataBoundControlDesigner); }
		[DispId(48)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_HierarchicalDataBoundControlDesigner); }
		[DispId(49)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_HierarchicalDataBoundControlDesigner); }
		/// <summary>
		/// Declared without override or new, this method hides object.GetType for calls made
		/// through this class and reports the inner designer's runtime type. Calls made through an
		/// object reference still get the wrapper's type.
		/// </summary>
		[DispId(50)]
		public Type GetType() { return (Type)_HierarchicalDataBoundControlDesigner.GetType(); }
		/// <summary>
		/// base.GetType() yields this wrapper class's own type, the counterpart of GetType above.
		/// </summary>
		[DispId(51)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		/// <summary>
		/// Returns the stored instance itself, the same object that the implicit conversion to the
		/// System type gives.
		/// </summary>
		[DispId(52)]
		public object Unwrap() { return _HierarchicalDataBoundControlDesigner; }
		/// <summary>
		/// The pointer here and the ClrObject below are both derived from the inner designer, not
		/// from the wrapper.
		/// </summary>
		[DispId(53)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_HierarchicalDataBoundControlDesigner); }
		[DispId(54)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_HierarchicalDataBoundControlDesigner); }
		#endregion Interface
	}
}
