/*
 * Wraps one System.Web.UI.Design.WebControls.LoginStatusDesigner so that callers of the VallaRel
 * object model can drive it through the IClrObject surface. Every property and method forwards to
 * the single inner designer held in a private field. Values crossing the boundary go through
 * ClrUtils. Incoming VallaRel interface values are unwrapped to their System types before the
 * call, and interface-typed results are wrapped on the way out. Implicit conversions let the
 * wrapper, the raw designer and a ClrObject stand in for one another, with null mapping to null in
 * every direction.
 */
using System;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;
using VallaRel.Collections;
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI.Design.WebControls
{
	public class LoginStatusDesigner: IClrObject
	{
		/// <summary>
		/// The one inner designer that all members delegate to. It is assigned only through the
		/// constructor chain, so all state lives in the wrapped object, not here.
		/// </summary>
		private System.Web.UI.Design.WebControls.LoginStatusDesigner _LoginStatusDesigner;

		/// <summary>
		/// No null check is made, so a null argument yields a wrapper whose every member throws
		/// NullReferenceException when it dereferences the field.
		/// </summary>
		public LoginStatusDesigner (System.Web.UI.Design.WebControls.LoginStatusDesigner loginStatusDesigner)
		{
			this._LoginStatusDesigner = loginStatusDesigner;
		}

		/// <summary>
		/// Builds a fresh inner designer, so the wrapper owns a new, uninitialized instance until
		/// Initialize is called.
		/// </summary>
		public LoginStatusDesigner () : this (new System.Web.UI.Design.WebControls.LoginStatusDesigner ())
		{
		}

		public LoginStatusDesigner (CompositeControlDesigner compositecontroldesigner) : this (ClrUtils.UnWrap<System.Web.UI.Design.WebControls.LoginStatusDesigner> (compositecontroldesigner))
		{
		}

		/// <summary>
		/// A non-null designer is wrapped in a newly allocated wrapper on each conversion, so
		/// converting the same designer twice gives two distinct wrapper objects that share one
		/// inner instance.
		/// </summary>
		public static implicit operator LoginStatusDesigner (System.Web.UI.Design.WebControls.LoginStatusDesigner loginStatusDesigner)
		{
			if (loginStatusDesigner != null)
				return new LoginStatusDesigner (loginStatusDesigner);
			return null;
		}

		/// <summary>
		/// Hands back the held instance itself rather than a copy, so changes made through either
		/// side are seen by both.
		/// </summary>
		public static implicit operator System.Web.UI.Design.WebControls.LoginStatusDesigner (LoginStatusDesigner loginStatusDesigner)
		{
			if (loginStatusDesigner != null)
				return loginStatusDesigner._LoginStatusDesigner;
			return null;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException when the unwrapped object is not a
		/// LoginStatusDesigner, rather than returning null.
		/// </summary>
		public static implicit operator LoginStatusDesigner (ClrObject rObject)
		{
			if (rObject != null)
				return new LoginStatusDesigner ((System.Web.UI.Design.WebControls.LoginStatusDesigner) ClrUtils.UnwrapObject (rObject));
			return null;
		}

		public static implicit operator ClrObject (LoginStatusDesigner loginStatusDesigner)
		{
			if (loginStatusDesigner != null)
				return ClrUtils.AsClrObject (loginStatusDesigner._LoginStatusDesigner);
			return null;
		}

		/// <summary>
		/// Each member carries a distinct dispatch id, numbered 0 through 50 in declaration order,
		/// and late-bound callers address members by these ids.
		/// </summary>
		[DispId (0)]
		public DesignerActionListCollection ActionLists { get { return _LoginStatusDesigner.ActionLists; } }
		[DispId (1)]
		public bool AllowResize { get { return _LoginStatusDesigner.AllowResize; } }
		[DispId (2)]
		public DesignerAutoFormatCollection AutoFormats { get { return _LoginStatusDesigner.AutoFormats; } }
		[DispId (3)]
		public string ID { get { return _LoginStatusDesigner.ID; } set { _LoginStatusDesigner.ID = value; } }
		[DispId (4)]
		public bool ViewControlCreated { get { return _LoginStatusDesigner.ViewControlCreated; } set { _LoginStatusDesigner.ViewControlCreated = value; } }
		[DispId (5)]
		public TemplateGroupCollection TemplateGroups { get { return _LoginStatusDesigner.TemplateGroups; } }
		[DispId (6)]
		public Control ViewControl { get { return _LoginStatusDesigner.ViewControl; } set { _LoginStatusDesigner.ViewControl = value; } }
		[DispId (7)]
		public DataBindingCollection DataBindings { get { return _LoginStatusDesigner.DataBindings; } }
		[DispId (8)]
		public ExpressionBindingCollection Expressions { get { return _LoginStatusDesigner.Expressions; } }
		/// <summary>
		/// Interface-typed results are passed through ClrUtils.Wrap, while concrete designer types
		/// such as the collections above are returned as they are.
		/// </summary>
		[DispId (9)]
		public ICollection AssociatedComponents { get { return ClrUtils.Wrap<ICollection> (_LoginStatusDesigner.AssociatedComponents); } }
		[DispId (10)]
		public IComponent Component { get { return ClrUtils.Wrap<IComponent> (_LoginStatusDesigner.Component); } }
		[DispId (11)]
		public DesignerVerbCollection Verbs { get { return _LoginStatusDesigner.Verbs; } }
		
		[DispId (12)]
		public string GetDesignTimeHtml () {
			return _LoginStatusDesigner.GetDesignTimeHtml ();
		}
		[DispId (13)]
		public void Initialize (IComponent component) {
			// The VallaRel IComponent is converted to the System interface before it reaches the
			// inner designer, which expects the System type.
			_LoginStatusDesigner.Initialize (ClrUtils.UnWrap<System.ComponentModel.IComponent> (component));
		}
		[DispId (14)]
		public Rectangle GetBounds () {
			return _LoginStatusDesigner.GetBounds ();
		}
		[DispId (15)]
		public string GetDesignTimeHtml (DesignerRegionCollection regions) {
			return _LoginStatusDesigner.GetDesignTimeHtml (regions);
		}
		[DispId (16)]
		public string GetEditableDesignerRegionContent (EditableDesignerRegion region) {
			return _LoginStatusDesigner.GetEditableDesignerRegionContent (region);
		}
		[DispId (17)]
		public string GetPersistenceContent () {
			return _LoginStatusDesigner.GetPersistenceContent ();
		}
		[DispId (18)]
		public void Localize (IDesignTimeResourceWriter resourceWriter) {
			_LoginStatusDesigner.Localize (ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter> (resourceWriter));
		}
		[DispId (19)]
		public ViewRendering GetViewRendering () {
			return _LoginStatusDesigner.GetViewRendering ();
		}
		[DispId (20)]
		public void Invalidate () {
			_LoginStatusDesigner.Invalidate ();
		}
		[DispId (21)]
		public void Invalidate (Rectangle rectangle) {
			_LoginStatusDesigner.Invalidate (rectangle);
		}
		[DispId (22)]
		public void OnAutoFormatApplied (DesignerAutoFormat appliedAutoFormat) {
			_LoginStatusDesigner.OnAutoFormatApplied (appliedAutoFormat);
		}
		[DispId (23)]
		public void OnComponentChanged (object sender, ComponentChangedEventArgs ce) {
			_LoginStatusDesigner.OnComponentChanged (ClrUtils.UnwrapObject (sender), ce);
		}
		[DispId (24)]
		public void OnComponentChanged (ClrObject sender, ComponentChangedEventArgs ce) {
			_LoginStatusDesigner.OnComponentChanged (ClrUtils.UnwrapObject (sender), ce);
		}
		[DispId (25)]
		public void OnComponentChanging (object sender, ComponentChangingEventArgs ce) {
			_LoginStatusDesigner.OnComponentChanging (ClrUtils.UnwrapObject (sender), ce);
		}
		[DispId (26)]
		public void OnComponentChanging (ClrObject sender, ComponentChangingEventArgs ce) {
			_LoginStatusDesigner.OnComponentChanging (ClrUtils.UnwrapObject (sender), ce);
		}
		[DispId (27)]
		public void RegisterClone (object original, object clone) {
			// Both the original and the clone are unwrapped, so the inner designer records the
			// underlying objects rather than their wrappers.
			_LoginStatusDesigner.RegisterClone (ClrUtils.UnwrapObject (original), ClrUtils.UnwrapObject (clone));
		}
		[DispId (28)]
		public void RegisterClone (ClrObject original, ClrObject clone) {
			_LoginStatusDesigner.RegisterClone (ClrUtils.UnwrapObject (original), ClrUtils.UnwrapObject (clone));
		}
		[DispId (29)]
		public void SetEditableDesignerRegionContent (EditableDesignerRegion region, string content) {
			_LoginStatusDesigner.SetEditableDesignerRegionContent (region, content);
		}
		[DispId (30)]
		public void UpdateDesignTimeHtml () {
			_LoginStatusDesigner.UpdateDesignTimeHtml ();
		}
		[DispId (31)]
		public void OnSetParent () {
			_LoginStatusDesigner.OnSetParent ();
		}
		[DispId (32)]
		public void Dispose () {
			_LoginStatusDesigner.Dispose ();
		}
		[DispId (33)]
		public void DoDefaultAction () {
			_LoginStatusDesigner.DoDefaultAction ();
		}
		[DispId (34)]
		public void InitializeExistingComponent (IDictionary defaultValues) {
			_LoginStatusDesigner.InitializeExistingComponent (ClrUtils.UnWrap<System.Collections.IDictionary> (defaultValues));
		}
		[DispId (35)]
		public void InitializeNewComponent (IDictionary defaultValues) {
			_LoginStatusDesigner.InitializeNewComponent (ClrUtils.UnWrap<System.Collections.IDictionary> (defaultValues));
		}
		[DispId (36)]
		public override string ToString () {
			return _LoginStatusDesigner.ToString ();
		}
		[DispId (37)]
		public override bool Equals (object obj) {
			// The argument is unwrapped first, so the comparison runs between inner objects, and
			// equality follows the inner designer's own Equals.
			return _LoginStatusDesigner.Equals (ClrUtils.UnwrapObject (obj));
		}
		[DispId (38)]
		public bool Equals (ClrObject obj) {
			return _LoginStatusDesigner.Equals (ClrUtils.UnwrapObject (obj));
		}
		[DispId (39)]
		public override int GetHashCode () {
			return _LoginStatusDesigner.GetHashCode ();
		}
		[DispId (40)]
		public CompositeControlDesigner AsCompositeControlDesigner () {
			// Each As method presents the same inner instance through another wrapper type, so all
			// these views share one designer's state.
			return ClrUtils.Wrap<CompositeControlDesigner> (_LoginStatusDesigner);
		}
		[DispId (41)]
		public ITreeDesigner AsITreeDesigner () {
			return ClrUtils.Wrap<ITreeDesigner> (_LoginStatusDesigner);
		}
		[DispId (42)]
		public IDesigner AsIDesigner () {
			return ClrUtils.Wrap<IDesigner> (_LoginStatusDesigner);
		}
		[DispId (43)]
		public IDisposable AsIDisposable () {
			return ClrUtils.Wrap<IDisposable> (_LoginStatusDesigner);
		}
		[DispId (44)]
		public IDesignerFilter AsIDesignerFilter () {
			return ClrUtils.Wrap<IDesignerFilter> (_LoginStatusDesigner);
		}
		[DispId (45)]
		public IComponentInitializer AsIComponentInitializer () {
			return ClrUtils.Wrap<IComponentInitializer> (_LoginStatusDesigner);
		}
		[DispId (46)]
		public Type GetType () {
			return _LoginStatusDesigner.GetType ();
		}
		[DispId (47)]
		public Type GetWrappedType () {
			// base.GetType yields the runtime type of this wrapper instance, not the type of the
			// inner designer.
			return base.GetType ();
		}
		[DispId (48)]
		public object Unwrap () {
			// Returns the held inner instance directly, the same reference that the implicit
			// conversion to the System type gives.
			return _LoginStatusDesigner;
		}
		[DispId (49)]
		public IntPtr AsPointer () {
			return ClrUtils.AsPointer (_LoginStatusDesigner);
		}
		[DispId (50)]
		public ClrObject AsClrObject () {
			return ClrUtils.AsClrObject (_LoginStatusDesigner);
		}
	}
}
