using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls
{
	/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner"]/*' />
	/// <devdoc>
	///    <para>Provides a base designer class for designers that design
	///       composite server controls.</para>
	/// </devdoc>
	public class CompositeControlDesigner : IClrObject
	{
		/// <summary>
		/// This is the single underlying designer that every property, method and conversion in
		/// this class forwards to. It is set only in the constructors, and nothing shown here
		/// replaces it afterwards.
		/// </summary>
		System.Web.UI.Design.WebControls.CompositeControlDesigner _CompositeControlDesigner;
		/// <summary>
		/// The designer is stored without a null check. The null-to-null handling lives in the
		/// conversion operators, not here, so passing null directly leaves a wrapper whose
		/// forwarded members throw NullReferenceException.
		/// </summary>
		public CompositeControlDesigner(System.Web.UI.Design.WebControls.CompositeControlDesigner compositeControlDesigner)
		{
			// The wrapper shares this instance with the caller; it does not take a copy.
			_CompositeControlDesigner = compositeControlDesigner;
		}
		/// <summary>
		/// This creates a fresh framework designer that has not been initialized. It still needs
		/// Initialize, or InitializeNewComponent or InitializeExistingComponent, with a component
		/// before most designer members are meaningful.
		/// </summary>
		public CompositeControlDesigner()
		{
			// This instance is owned only by this wrapper until it is unwrapped or converted,
			// which hands out the same reference.
			_CompositeControlDesigner = new System.Web.UI.Design.WebControls.CompositeControlDesigner();
		}
		/// <summary>
		/// This lets a wrapper of the base designer type be narrowed to this wrapper. The instance
		/// held by the ControlDesigner wrapper is taken out as the framework composite designer
		/// type. It is then handed to the constructor that stores it, so both wrappers end up over
		/// the same underlying designer.
		/// </summary>
		public CompositeControlDesigner(VallaRel.Web.UI.Design.ControlDesigner controldesigner) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.CompositeControlDesigner>(controldesigner)) { }

		/// <summary>
		/// This conversion creates a new wrapper on every call, so two conversions of the same
		/// designer give two distinct wrapper objects. Any comparison between them should go
		/// through Equals, which is forwarded to the wrapped instance, and not through reference
		/// equality.
		/// </summary>
		public static implicit operator CompositeControlDesigner(System.Web.UI.Design.WebControls.CompositeControlDesigner compositeControlDesigner)
		{
			// Null is checked first so that converting a null framework designer gives null.
			// Without this check the result would be a wrapper whose members all fail on first
			// use.
			if (compositeControlDesigner != null)
			{
				// The framework designer is stored as given, with no copy, so changes made through
				// this wrapper are seen by every other holder of that designer.
				return new CompositeControlDesigner(compositeControlDesigner);
			}

			// A null input maps to a null result, keeping null the same on both sides of the
			// conversion.
			return null;
		}
		/// <summary>
		/// Unwrapping returns the exact designer instance held in the field. The framework can
		/// therefore be handed the same object this wrapper forwards to.
		/// </summary>
		public static implicit operator System.Web.UI.Design.WebControls.CompositeControlDesigner(CompositeControlDesigner compositeControlDesigner)
		{
			// A null wrapper converts to a null designer rather than causing a dereference of a
			// null wrapper.
			if (compositeControlDesigner != null)
			{
				// This is the same reference that Unwrap returns, so the implicit conversion and
				// the explicit method always agree.
				return compositeControlDesigner._CompositeControlDesigner;
			}

			// Null is kept as null in the unwrapping direction too.
			return null;
		}
		public static implicit operator CompositeControlDesigner(VallaRel.ClrObject rObject)
		{
			// The comparison is written as a negated equality so that the same test the ClrObject
			// type defines for equality decides whether a value counts as null here. Only a
			// non-null ClrObject is unwrapped and given a new wrapper.
			if (!(rObject == null))
			{
				// The cast to the framework designer type throws InvalidCastException when the
				// object held by the ClrObject is some other type. It does not return null in that
				// case, so a mismatched ClrObject fails here, at the conversion, and not later on
				// first member access.
				return new CompositeControlDesigner((System.Web.UI.Design.WebControls.CompositeControlDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			// A null ClrObject gives a null wrapper, not a wrapper around nothing. Callers
			// chaining conversions therefore see null carried through each step.
			return null;
		}
		/// <summary>
		/// The conversion goes through the wrapped designer, not through this wrapper. The
		/// resulting ClrObject is therefore tied to the framework instance itself, matching what
		/// AsClrObject returns.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(CompositeControlDesigner compositeControlDesigner)
		{
			// A null wrapper gives a null ClrObject, and this null check keeps the field from
			// being read on a null reference.
			if (compositeControlDesigner != null)
			{
				// This is the same call that AsClrObject makes, so converting and calling the
				// method give equivalent results for one wrapper.
				return Common.ClrUtils.AsClrObject(compositeControlDesigner._CompositeControlDesigner);
			}

			// Null carries through, in line with the other three conversion operators.
			return null;
		}

		#region CLR Object Implementation

		#region System.Web.UI.Design.WebControls.CompositeControlDesigner Properties
		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.ActionLists"]/*' />
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists { get { return (VallaRel.ComponentModel.Design.DesignerActionListCollection)_CompositeControlDesigner.ActionLists; } }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.AllowResize"]/*' />
		[System.Runtime.InteropServices.DispId(1)]
		public bool AllowResize { get { return _CompositeControlDesigner.AllowResize; } }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.AutoFormats"]/*' />
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Web.UI.Design.DesignerAutoFormatCollection AutoFormats { get { return (VallaRel.Web.UI.Design.DesignerAutoFormatCollection)_CompositeControlDesigner.AutoFormats; } }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.ID"]/*' />
		[System.Runtime.InteropServices.DispId(3)]
		public string ID { get { return _CompositeControlDesigner.ID; } set { _CompositeControlDesigner.ID = (System.String)(value); } }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.ViewControlCreated"]/*' />
		[System.Runtime.InteropServices.DispId(4)]
		public bool ViewControlCreated { get { return _CompositeControlDesigner.ViewControlCreated; } set { _CompositeControlDesigner.ViewControlCreated = (System.Boolean)(value); } }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.TemplateGroups"]/*' />
		/// <devdoc>
		///    <para>Gets the template groups of the control.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Web.UI.Design.TemplateGroupCollection TemplateGroups { get { return (VallaRel.Web.UI.Design.TemplateGroupCollection)_CompositeControlDesigner.TemplateGroups; } }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.ViewControl"]/*' />
		/// <devdoc>
		///    <para>Gets or sets the control used for the design-time view.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Web.UI.Control ViewControl { get { return (VallaRel.Web.UI.Control)_CompositeControlDesigner.ViewControl; } set { _CompositeControlDesigner.ViewControl = (System.Web.UI.Control)(value); } }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.DataBindings"]/*' />
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Web.UI.DataBindingCollection DataBindings { get { return (VallaRel.Web.UI.DataBindingCollection)_CompositeControlDesigner.DataBindings; } }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.Expressions"]/*' />
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Web.UI.ExpressionBindingCollection Expressions { get { return (VallaRel.Web.UI.ExpressionBindingCollection)_CompositeControlDesigner.Expressions; } }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.AssociatedComponents"]/*' />
		/// <devdoc>
		///    <para> Returns all the components we need to serialize with
		///       the inner contained control.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Collections.ICollection AssociatedComponents { get { return Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CompositeControlDesigner.AssociatedComponents); } }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.Component"]/*' />
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.ComponentModel.IComponent Component { get { return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_CompositeControlDesigner.Component); } }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.Verbs"]/*' />
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs { get { return (VallaRel.ComponentModel.Design.DesignerVerbCollection)_CompositeControlDesigner.Verbs; } }

		#endregion
		#region System.Web.UI.Design.WebControls.CompositeControlDesigner Methods
		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.GetDesignTimeHtml"]/*' />
		[System.Runtime.InteropServices.DispId(12)]
		public string GetDesignTimeHtml() { return _CompositeControlDesigner.GetDesignTimeHtml(); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.Initialize"]/*' />
		[System.Runtime.InteropServices.DispId(13)]
		public void Initialize(VallaRel.ComponentModel.IComponent component) { _CompositeControlDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component)); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.GetBounds"]/*' />
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Drawing.Rectangle GetBounds() { return (VallaRel.Drawing.Rectangle)_CompositeControlDesigner.GetBounds(); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.GetDesignTimeHtml2"]/*' />
		/// <devdoc>
		///    <para> 
		///       Returns the HTML that will be displayed for the control at design-time. 
		///       <paramref name="regions"/> will return any regions of this control found in the returned 
		///       html.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(15)]
		public string GetDesignTimeHtml(VallaRel.Web.UI.Design.DesignerRegionCollection regions) { return _CompositeControlDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)(regions)); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.GetEditableDesignerRegionContent"]/*' />
		/// <devdoc>
		///    <para>Gets the content of the specified editable region.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(16)]
		public string GetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region) { return _CompositeControlDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)(region)); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.GetPersistenceContent"]/*' />
		/// <devdoc>
		///    <para> 
		///       Returns the persistence content that will be serialized 
		///       for the control.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(17)]
		public string GetPersistenceContent() { return _CompositeControlDesigner.GetPersistenceContent(); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.Localize"]/*' />
		/// <devdoc>
		///    <para>Localizes the control using the specified
		///       <paramref name="resourceWriter"/>.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(18)]
		public void Localize(VallaRel.Web.UI.Design.IDesignTimeResourceWriter resourceWriter) { _CompositeControlDesigner.Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter)); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.GetViewRendering"]/*' />
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Web.UI.Design.ViewRendering GetViewRendering() { return (VallaRel.Web.UI.Design.ViewRendering)_CompositeControlDesigner.GetViewRendering(); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.Invalidate"]/*' />
		/// <devdoc>
		///    <para>Updates the rendering of the control at design-time.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(20)]
		public void Invalidate() { _CompositeControlDesigner.Invalidate(); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.Invalidate1"]/*' />
		/// <devdoc>
		///    <para>Updates the rendering within the specified 
		///       rectangle at design-time.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(21)]
		public void Invalidate(VallaRel.Drawing.Rectangle rectangle) { _CompositeControlDesigner.Invalidate((System.Drawing.Rectangle)(rectangle)); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.OnAutoFormatApplied"]/*' />
		/// <devdoc>
		///    <para> The auto format was accepted by the user and applied to the control.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(22)]
		public void OnAutoFormatApplied(VallaRel.Web.UI.Design.DesignerAutoFormat appliedAutoFormat) { _CompositeControlDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)(appliedAutoFormat)); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.OnComponentChanged"]/*' />
		/// <devdoc>
		///    <para>Raises the ComponentChanged event.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(23)]
		public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce) { _CompositeControlDesigner.OnComponentChanged(Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)(ce)); }


		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.OnComponentChanged"]/*' />
		/// <devdoc>
		///    <para>Raises the ComponentChanged event.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(24)]
		public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce) { _CompositeControlDesigner.OnComponentChanged(Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)(ce)); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.OnComponentChanging"]/*' />
		/// <devdoc>
		///    <para>Raises the ComponentChanging event.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(25)]
		public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce) { _CompositeControlDesigner.OnComponentChanging(Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)(ce)); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.OnComponentChanging"]/*' />
		/// <devdoc>
		///    <para>Raises the ComponentChanging event.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(26)]
		public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce) { _CompositeControlDesigner.OnComponentChanging(Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)(ce)); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.RegisterClone"]/*' />
		[System.Runtime.InteropServices.DispId(27)]
		public void RegisterClone(object original, object clone) { _CompositeControlDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), Common.ClrUtils.UnwrapObject(clone)); }


		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.RegisterClone"]/*' />
		[System.Runtime.InteropServices.DispId(28)]
		public void RegisterClone(ClrObject original, ClrObject clone) { _CompositeControlDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), Common.ClrUtils.UnwrapObject(clone)); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.SetEditableDesignerRegionContent"]/*' />
		/// <devdoc>
		///    <para>Sets the content of the specified editable region.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(29)]
		public void SetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region, string content) { _CompositeControlDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)(region), (System.String)(content)); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.UpdateDesignTimeHtml"]/*' />
		/// <devdoc>
		///    <para>Reinitializes the control host and causes it to regenerate design-time HTML from
		///       scratch.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(30)]
		public void UpdateDesignTimeHtml() { _CompositeControlDesigner.UpdateDesignTimeHtml(); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.OnSetParent"]/*' />
		[System.Runtime.InteropServices.DispId(31)]
		public void OnSetParent() { _CompositeControlDesigner.OnSetParent(); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.Dispose"]/*' />
		/// <devdoc>
		///    <para>Disposes of this resource.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(32)]
		public void Dispose() { _CompositeControlDesigner.Dispose(); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.DoDefaultAction"]/*' />
		/// <devdoc>
		///    <para>Invokes the default action for the component this designer is associated
		///       with.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(33)]
		public void DoDefaultAction() { _CompositeControlDesigner.DoDefaultAction(); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.InitializeExistingComponent"]/*' />
		/// <devdoc>
		///    <para>Initializes an existing component.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(34)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues) { _CompositeControlDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues)); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.InitializeNewComponent"]/*' />
		/// <devdoc>
		///    <para>Initializes a
		///       new component.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(35)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues) { _CompositeControlDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues)); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.ToString"]/*' />
		/// <devdoc>
		///    <para>Returns a string representation of this control designer.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(36)]
		public override string ToString() { return _CompositeControlDesigner.ToString(); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.Equals"]/*' />
		[System.Runtime.InteropServices.DispId(37)]
		public override bool Equals(object obj) { return _CompositeControlDesigner.Equals(Common.ClrUtils.UnwrapObject(obj)); }


		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.Equals"]/*' />
		[System.Runtime.InteropServices.DispId(38)]
		public bool Equals(VallaRel.ClrObject obj) { return _CompositeControlDesigner.Equals(Common.ClrUtils.UnwrapObject(obj)); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.GetHashCode"]/*' />
		[System.Runtime.InteropServices.DispId(39)]
		public override int GetHashCode() { return _CompositeControlDesigner.GetHashCode(); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.AsControlDesigner"]/*' />
		[System.Runtime.InteropServices.DispId(40)]
		public VallaRel.Web.UI.Design.ControlDesigner AsControlDesigner() { return Common.ClrUtils.Wrap<ControlDesigner>(_CompositeControlDesigner); }



		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.AsITreeDesigner"]/*' />
		[System.Runtime.InteropServices.DispId(41)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner() { return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_CompositeControlDesigner); }




		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.AsIDesigner"]/*' />
		[System.Runtime.InteropServices.DispId(42)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner() { return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_CompositeControlDesigner); }




		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.AsIDisposable"]/*' />
		[System.Runtime.InteropServices.DispId(43)]
		public new IDisposable AsIDisposable() { return Common.ClrUtils.Wrap<IDisposable>(_CompositeControlDesigner); }




		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.AsIDesignerFilter"]/*' />
		[System.Runtime.InteropServices.DispId(44)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter() { return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_CompositeControlDesigner); }




		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.AsIComponentInitializer"]/*' />
		[System.Runtime.InteropServices.DispId(45)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer() { return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_CompositeControlDesigner); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.GetType"]/*' />
		/// <devdoc>
		///    <para>Gets the current type being wrapped.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(46)]
		public new Type GetType() { return _CompositeControlDesigner.GetType(); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.GetWrappedType"]/*' />
		/// <devdoc>
		///    <para>Gets the type of this wrapper object.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(47)]
		public Type GetWrappedType() { return base.GetType(); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.Unwrap"]/*' />
		/// <devdoc>
		///    <para>Gets the current instance being wrapped.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(48)]
		public object Unwrap() { return _CompositeControlDesigner; }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.AsPointer"]/*' />
		/// <devdoc>
		///    <para> Gets the current pointer being wrapped.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(49)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_CompositeControlDesigner); }

		/// <include file='doc\CompositeControlDesigner.uex' path='docs/doc[@for="CompositeControlDesigner.AsClrObject"]/*' />
		/// <devdoc>
		///    <para> Gets the current ClrObject that is mapped to the instance being
		///       wrapped.</para>
		/// </devdoc>
		[System.Runtime.InteropServices.DispId(50)]
		public VallaRel.ClrObject AsClrObject() { return Common.ClrUtils.AsClrObject(_CompositeControlDesigner); }


		#endregion
		#endregion
    }
}
