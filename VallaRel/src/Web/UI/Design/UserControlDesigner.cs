/*
 * Wraps a System.Web.UI.Design.UserControlDesigner so COM clients can drive it, and every property
 * and method forwards to the one inner designer in a private field. Arguments arriving as VallaRel
 * types are turned back into framework objects before the call, through ClrUtils.UnWrap,
 * UnwrapObject or a cast. Results come back through a cast, ClrUtils.Wrap or AsClrObject. Implicit
 * operators move between the wrapper, the inner designer and ClrObject, and map null to null in
 * each direction. The As methods expose the same inner object under its other designer interfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace VallaRel.Web.UI.Design
{
	// UserControlDesigner
	/// <summary>
	/// Provides support for designing server user controls.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class UserControlDesigner : IClrObject
	{
		/// <summary>
		/// This is the only instance that calls are forwarded to. It is set only in constructors
		/// and never null-checked, so a wrapper built around null throws NullReferenceException
		/// from every member.
		/// </summary>
		private System.Web.UI.Design.UserControlDesigner _UserControlDesigner;

		/// <summary>
		/// Stores the designer by reference, so changes made through this wrapper are seen by any
		/// other holder of the same designer.
		/// </summary>
		public UserControlDesigner(System.Web.UI.Design.UserControlDesigner userControlDesigner)
		{
			this._UserControlDesigner = userControlDesigner;
		}

		/// <summary>
		/// Creates a fresh framework designer, whose Component stays unset until Initialize is
		/// called on it.
		/// </summary>
		public UserControlDesigner()
		{
			this._UserControlDesigner = new System.Web.UI.Design.UserControlDesigner();
		}

		/// <summary>
		/// Asks ClrUtils.UnWrap for a framework UserControlDesigner, so the designer inside the
		/// ControlDesigner wrapper is expected to be of that type. The first constructor then
		/// stores it.
		/// </summary>
		public UserControlDesigner(VallaRel.Web.UI.Design.ControlDesigner controldesigner)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.UserControlDesigner>(controldesigner))
		{}

		/// <summary>
		/// Each conversion allocates a new wrapper. Two conversions of the same designer give
		/// different wrapper objects that share one inner designer.
		/// </summary>
		public static implicit operator  UserControlDesigner (System.Web.UI.Design.UserControlDesigner userControlDesigner)
		{
			if (userControlDesigner != null) return  new UserControlDesigner(userControlDesigner);
			return null;
		}

		/// <summary>
		/// Returns the stored inner reference itself, so designer to wrapper to designer yields the
		/// original object.
		/// </summary>
		public static implicit operator  System.Web.UI.Design.UserControlDesigner (UserControlDesigner userControlDesigner)
		{
			if (userControlDesigner != null) return  userControlDesigner._UserControlDesigner;
			return null;
		}

        /// <summary>
        /// The unwrapped object is cast to UserControlDesigner, so a ClrObject holding any other
        /// type throws InvalidCastException. The (ClrObject)null cast types the null literal so the
        /// check is resolved against ClrObject.
        /// </summary>
        public static implicit operator UserControlDesigner(VallaRel.ClrObject rObject)
        {
			if (rObject != (ClrObject)null) return  new UserControlDesigner((System.Web.UI.Design.UserControlDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
        }

		/// <summary>
		/// Uses the same ClrUtils.AsClrObject path as the AsClrObject method below.
		/// </summary>
		public static implicit operator ClrObject (UserControlDesigner userControlDesigner)
		{
			if (userControlDesigner != null) return  VallaRel.Common.ClrUtils.AsClrObject(userControlDesigner._UserControlDesigner);
			return null;
		}


		#region [ Properties ] 

		/// <summary>
		/// DispIds number members for COM late binding. Overloads need distinct ids because
		/// dispatch calls cannot choose by parameter types, and changing a number changes the id
		/// that COM callers use for that member.
		/// </summary>
		[DispId(0)]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
	    {
			get
			{
				return (VallaRel.ComponentModel.Design.DesignerActionListCollection)this._UserControlDesigner.ActionLists;
			}
		}

		[DispId(1)]
		public bool AllowResize
	    {
			get
			{
				return this._UserControlDesigner.AllowResize;
			}
		}

		[DispId(2)]
		public DesignerAutoFormatCollection AutoFormats
	    {
			get
			{
				return (DesignerAutoFormatCollection)this._UserControlDesigner.AutoFormats;
			}
		}

		/// <summary>
		/// Both accessors go straight to the inner designer, so an ID set here is what the
		/// framework designer and every other wrapper of it report.
		/// </summary>
		[DispId(3)]
		public string ID
	    {
			get
			{
				return this._UserControlDesigner.ID;
			}
			set
			{
				this._UserControlDesigner.ID = value;
			}
		}

		[DispId(4)]
		public bool ViewControlCreated
	    {
			get
			{
				return this._UserControlDesigner.ViewControlCreated;
			}
			set
			{
				this._UserControlDesigner.ViewControlCreated = value;
			}
		}

		[DispId(5)]
		public TemplateGroupCollection TemplateGroups
	    {
			get
			{
				return (TemplateGroupCollection)this._UserControlDesigner.TemplateGroups;
			}
		}

		/// <summary>
		/// The setter casts the VallaRel Control back to System.Web.UI.Control, mirroring the
		/// getter's cast.
		/// </summary>
		[DispId(6)]
		public Control ViewControl
	    {
			get
			{
				return (Control)this._UserControlDesigner.ViewControl;
			}
			set
			{
				this._UserControlDesigner.ViewControl = (System.Web.UI.Control)value;
			}
		}

		[DispId(7)]
		public DataBindingCollection DataBindings
	    {
			get
			{
				return (DataBindingCollection)this._UserControlDesigner.DataBindings;
			}
		}

		[DispId(8)]
		public ExpressionBindingCollection Expressions
	    {
			get
			{
				return (ExpressionBindingCollection)this._UserControlDesigner.Expressions;
			}
		}

		/// <summary>
		/// Interface-typed results go through ClrUtils.Wrap with the target interface, while
		/// class-typed results in this class use casts.
		/// </summary>
		[DispId(9)]
		public VallaRel.Collections.ICollection AssociatedComponents
	    {
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._UserControlDesigner.AssociatedComponents);
			}
		}

		[DispId(10)]
		public VallaRel.ComponentModel.IComponent Component
	    {
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._UserControlDesigner.Component);
			}
		}

		[DispId(11)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
	    {
			get
			{
				return (VallaRel.ComponentModel.Design.DesignerVerbCollection)this._UserControlDesigner.Verbs;
			}
		}
		#endregion

		#region [ Methods ] 

		[DispId(12)]
		public string GetDesignTimeHtml()
		{
			return this._UserControlDesigner.GetDesignTimeHtml();
		}

		[DispId(13)]
		public VallaRel.Drawing.Rectangle GetBounds()
		{
			return (VallaRel.Drawing.Rectangle)this._UserControlDesigner.GetBounds();
		}

		[DispId(14)]
		public string GetDesignTimeHtml(DesignerRegionCollection regions)
		{
			return this._UserControlDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
		}

		[DispId(15)]
		public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
		{
			return this._UserControlDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
		}

		[DispId(16)]
		public string GetPersistenceContent()
		{
			return this._UserControlDesigner.GetPersistenceContent();
		}

		[DispId(17)]
		public void Localize(IDesignTimeResourceWriter resourceWriter)
		{
			this._UserControlDesigner.Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
		}

		[DispId(18)]
		public ViewRendering GetViewRendering()
		{
			return (ViewRendering)this._UserControlDesigner.GetViewRendering();
		}

		/// <summary>
		/// The component is unwrapped to System.ComponentModel.IComponent first. No constructor
		/// calls Initialize, so callers do so before relying on Component.
		/// </summary>
		[DispId(19)]
		public void Initialize(VallaRel.ComponentModel.IComponent component)
		{
			this._UserControlDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}

		[DispId(20)]
		public void Invalidate()
		{
			this._UserControlDesigner.Invalidate();
		}

		[DispId(21)]
		public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
		{
			this._UserControlDesigner.Invalidate((System.Drawing.Rectangle)rectangle);
		}

		[DispId(22)]
		public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
		{
			this._UserControlDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
		}

		/// <summary>
		/// Each object-typed overload has a ClrObject twin, and both pass the sender through
		/// UnwrapObject, so the framework receives the same argument either way.
		/// </summary>
		[DispId(23)]
		public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			this._UserControlDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}

		[DispId(24)]
		public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			this._UserControlDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}

		[DispId(25)]
		public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			this._UserControlDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}

		[DispId(26)]
		public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			this._UserControlDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}

		[DispId(27)]
		public void RegisterClone(object original, object clone)
		{
			this._UserControlDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
		}

		[DispId(28)]
		public void RegisterClone(ClrObject original, ClrObject clone)
		{
			this._UserControlDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
		}

		[DispId(29)]
		public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
		{
			this._UserControlDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
		}

		[DispId(30)]
		public void UpdateDesignTimeHtml()
		{
			this._UserControlDesigner.UpdateDesignTimeHtml();
		}

		[DispId(31)]
		public void OnSetParent()
		{
			this._UserControlDesigner.OnSetParent();
		}

		/// <summary>
		/// Disposes the shared inner designer, which affects every other wrapper or framework
		/// holder of it.
		/// </summary>
		[DispId(32)]
		public void Dispose()
		{
			this._UserControlDesigner.Dispose();
		}

		[DispId(33)]
		public void DoDefaultAction()
		{
			this._UserControlDesigner.DoDefaultAction();
		}

		[DispId(34)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			this._UserControlDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		[DispId(35)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			this._UserControlDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		[DispId(36)]
		public override string ToString()
		{
			return this._UserControlDesigner.ToString();
		}

		/// <summary>
		/// Equality follows the inner designer's Equals against the unwrapped argument, not wrapper
		/// identity.
		/// </summary>
		[DispId(37)]
		public override bool Equals(object obj)
		{
			return this._UserControlDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(38)]
		public bool Equals(ClrObject obj)
		{
			return this._UserControlDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Taken from the inner designer to stay consistent with Equals.
		/// </summary>
		[DispId(39)]
		public override int GetHashCode()
		{
			return this._UserControlDesigner.GetHashCode();
		}

		/// <summary>
		/// Wraps the same inner designer under another VallaRel view; no new framework designer is
		/// created.
		/// </summary>
		[DispId(40)]
		public ControlDesigner AsControlDesigner()
		{
			return VallaRel.Common.ClrUtils.Wrap<ControlDesigner>(this._UserControlDesigner);
		}

		[DispId(41)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(this._UserControlDesigner);
		}

		[DispId(42)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(this._UserControlDesigner);
		}

		[DispId(43)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._UserControlDesigner);
		}

		[DispId(44)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(this._UserControlDesigner);
		}

		[DispId(45)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(this._UserControlDesigner);
		}

		/// <summary>
		/// The new modifier hides object.GetType only for callers using this class's static type,
		/// who get the inner designer's type. A call through an object reference still reports the
		/// wrapper type.
		/// </summary>
		[DispId(46)]
		public new Type GetType()
		{
			return (Type)this._UserControlDesigner.GetType();
		}

		/// <summary>
		/// base.GetType reports this wrapper class's own runtime type, the counterpart of GetType
		/// above.
		/// </summary>
		[DispId(47)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(48)]
		public object Unwrap()
		{
			return this._UserControlDesigner;
		}

		[DispId(49)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(this._UserControlDesigner);
		}

		[DispId(50)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._UserControlDesigner);
		}
		#endregion
	}
}
