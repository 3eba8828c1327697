/*
 * Wraps a System.Web.UI.Design.WebControls.LoginNameDesigner in a VallaRel type that exposes its
 * properties and methods to late-bound callers. One private field holds the framework designer,
 * and every member forwards to it. Arguments are converted from VallaRel types to framework types
 * on the way in, by casts or by ClrUtils.UnWrap and UnwrapObject, and results are converted back
 * on the way out, by casts or by ClrUtils.Wrap. Implicit operators convert to and from the
 * framework designer and ClrObject, mapping null to null. The As* methods return the same inner
 * instance typed as one of its base class or interfaces.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls {
	public class LoginNameDesigner : IClrObject {
		/// <summary>
		/// The framework designer that every member reads or calls; it is set only by a constructor
		/// and is never reassigned in this class.
		/// </summary>
		System.Web.UI.Design.WebControls.LoginNameDesigner _LoginNameDesigner;
		
		/// <summary>
		/// Keeps the given instance as is, without a null check; the implicit conversions call this
		/// only with non-null values.
		/// </summary>
		public LoginNameDesigner(System.Web.UI.Design.WebControls.LoginNameDesigner loginNameDesigner){
			_LoginNameDesigner = loginNameDesigner;
		}
		
		/// <summary>
		/// Creates a new framework designer that has no component yet; its Component stays unset
		/// until Initialize is called on it.
		/// </summary>
		public LoginNameDesigner() {
			_LoginNameDesigner = new System.Web.UI.Design.WebControls.LoginNameDesigner();
		}
		
		/// <summary>
		/// Lets a framework designer be used where this wrapper is expected; each conversion of a
		/// non-null designer builds a new wrapper around it.
		/// </summary>
		public static implicit operator LoginNameDesigner(System.Web.UI.Design.WebControls.LoginNameDesigner loginNameDesigner) {
			if(loginNameDesigner != null) {
				return new LoginNameDesigner(loginNameDesigner);
			}else{
				return null;
			}
		}
		
		/// <summary>
		/// Returns the stored instance itself, so work done through the wrapper and through the
		/// returned designer acts on the same object.
		/// </summary>
		public static implicit operator System.Web.UI.Design.WebControls.LoginNameDesigner(LoginNameDesigner loginNameDesigner) {
			if(loginNameDesigner != null) {
				return loginNameDesigner._LoginNameDesigner;
			}else{
				return null;
			}
		}
		
		/// <summary>
		/// Accepts the library's ControlDesigner wrapper, extracts the framework LoginNameDesigner
		/// from it with ClrUtils.UnWrap, and chains to the wrapping constructor.
		/// </summary>
		public LoginNameDesigner(ControlDesigner controldesigner) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.LoginNameDesigner>(controldesigner)) { }
		
		/// <summary>
		/// Unwraps the ClrObject and casts the result, so a ClrObject that holds some other type
		/// makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator LoginNameDesigner(ClrObject rObject) {
			if(rObject != null) {
				return new LoginNameDesigner((System.Web.UI.Design.WebControls.LoginNameDesigner)ClrUtils.UnwrapObject(rObject));
			}else {
				return null;
			}
		}
		
		/// <summary>
		/// Uses the same ClrUtils.AsClrObject call on the inner designer as the AsClrObject method.
		/// </summary>
		public static implicit operator ClrObject(LoginNameDesigner loginNameDesigner) {
			if(loginNameDesigner != null) {
				return ClrUtils.AsClrObject(loginNameDesigner._LoginNameDesigner);
			}else {
				return null;
			}
		}
		
		/// <summary>
		/// The DispId values number the members 0 through 50 in declaration order, and each member
		/// gets a distinct one; changing a number changes which member a given dispatch ID reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public ComponentModel.Design.DesignerActionListCollection ActionLists { get { return (ComponentModel.Design.DesignerActionListCollection)_LoginNameDesigner.ActionLists; } }
		[System.Runtime.InteropServices.DispId(1)]
		public bool AllowResize { get { return _LoginNameDesigner.AllowResize; } }
		[System.Runtime.InteropServices.DispId(2)]
		public DesignerAutoFormatCollection AutoFormats { get { return (DesignerAutoFormatCollection)_LoginNameDesigner.AutoFormats; } }
		[System.Runtime.InteropServices.DispId(3)]
		public string ID { get { return _LoginNameDesigner.ID; } set { _LoginNameDesigner.ID = value; } }
		[System.Runtime.InteropServices.DispId(4)]
		public bool ViewControlCreated { get { return _LoginNameDesigner.ViewControlCreated; } set { _LoginNameDesigner.ViewControlCreated = value; } }
		[System.Runtime.InteropServices.DispId(5)]
		public TemplateGroupCollection TemplateGroups { get { return (TemplateGroupCollection)_LoginNameDesigner.TemplateGroups; } }
		/// <summary>
		/// The setter casts the VallaRel Control back to System.Web.UI.Control before storing it,
		/// which is the reverse of the getter's cast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public Control ViewControl { get { return (Control)_LoginNameDesigner.ViewControl; } set { _LoginNameDesigner.ViewControl = (System.Web.UI.Control)value; } }
		[System.Runtime.InteropServices.DispId(7)]
		public DataBindingCollection DataBindings { get { return (DataBindingCollection)_LoginNameDesigner.DataBindings; } }
		[System.Runtime.InteropServices.DispId(8)]
		public ExpressionBindingCollection Expressions { get { return (ExpressionBindingCollection)_LoginNameDesigner.Expressions; } }
		/// <summary>
		/// Interface-typed results go through ClrUtils.Wrap instead of a cast and come back typed
		/// as the named VallaRel interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Collections.ICollection AssociatedComponents { get { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_LoginNameDesigner.AssociatedComponents); } }
		[System.Runtime.InteropServices.DispId(10)]
		public ComponentModel.IComponent Component { get { return ClrUtils.Wrap<ComponentModel.IComponent>(_LoginNameDesigner.Component); } }
		[System.Runtime.InteropServices.DispId(11)]
		public ComponentModel.Design.DesignerVerbCollection Verbs { get { return (ComponentModel.Design.DesignerVerbCollection)_LoginNameDesigner.Verbs; } }

		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Drawing.Rectangle GetBounds() {
			 return (VallaRel.Drawing.Rectangle)_LoginNameDesigner.GetBounds();
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public string GetDesignTimeHtml() {
			 return _LoginNameDesigner.GetDesignTimeHtml();
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public string GetDesignTimeHtml(DesignerRegionCollection regions) {
			 return _LoginNameDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public string GetEditableDesignerRegionContent(EditableDesignerRegion region) {
			 return _LoginNameDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public string GetPersistenceContent() {
			 return _LoginNameDesigner.GetPersistenceContent();
		}
		
		/// <summary>
		/// Interface arguments are converted with ClrUtils.UnWrap rather than a cast, the same path
		/// that Initialize and both InitializeNewComponent and InitializeExistingComponent use.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public void Localize(IDesignTimeResourceWriter resourceWriter) {
			_LoginNameDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public ViewRendering GetViewRendering() {
			 return (ViewRendering)_LoginNameDesigner.GetViewRendering();
		}
		
		/// <summary>
		/// Binds the inner designer to the unwrapped component; the framework designer expects this
		/// call before members that depend on its component are used.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public void Initialize(ComponentModel.IComponent component) {
			_LoginNameDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public void Invalidate() {
			 _LoginNameDesigner.Invalidate();
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public void Invalidate(VallaRel.Drawing.Rectangle rectangle) {
			 _LoginNameDesigner.Invalidate((System.Drawing.Rectangle)rectangle);
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat) {
			 _LoginNameDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
		}
		
		[System.Runtime.InteropServices.DispId(23)]
		public void OnComponentChanged(object sender, ComponentModel.Design.ComponentChangedEventArgs ce) {
			_LoginNameDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}
		
		/// <summary>
		/// Both the object overload and this ClrObject overload pass the sender through
		/// ClrUtils.UnwrapObject, so they reach the same framework call under separate dispatch
		/// IDs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public void OnComponentChanged(ClrObject sender, ComponentModel.Design.ComponentChangedEventArgs ce) {
			_LoginNameDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}
		
		[System.Runtime.InteropServices.DispId(25)]
		public void OnComponentChanging(object sender, ComponentModel.Design.ComponentChangingEventArgs ce) {
			_LoginNameDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}
		
		[System.Runtime.InteropServices.DispId(26)]
		public void OnComponentChanging(ClrObject sender, ComponentModel.Design.ComponentChangingEventArgs ce) {
			_LoginNameDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}
		
		[System.Runtime.InteropServices.DispId(27)]
		public void RegisterClone(object original, object clone) {
			_LoginNameDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}
		
		/// <summary>
		/// Both arguments are unwrapped separately, the same way as in the object overload above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public void RegisterClone(ClrObject original, ClrObject clone) {
			_LoginNameDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}
		
		[System.Runtime.InteropServices.DispId(29)]
		public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content) {
			 _LoginNameDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
		}
		
		[System.Runtime.InteropServices.DispId(30)]
		public void UpdateDesignTimeHtml() {
			 _LoginNameDesigner.UpdateDesignTimeHtml();
		}
		
		[System.Runtime.InteropServices.DispId(31)]
		public void OnSetParent() {
			 _LoginNameDesigner.OnSetParent();
		}
		
		/// <summary>
		/// Disposes the shared inner designer, which affects every wrapper or framework reference
		/// obtained from it through the conversions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public void Dispose() {
			 _LoginNameDesigner.Dispose();
		}
		
		[System.Runtime.InteropServices.DispId(33)]
		public void DoDefaultAction() {
			 _LoginNameDesigner.DoDefaultAction();
		}
		
		[System.Runtime.InteropServices.DispId(34)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues) {
			 _LoginNameDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}
		
		[System.Runtime.InteropServices.DispId(35)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues) {
			 _LoginNameDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}
		
		[System.Runtime.InteropServices.DispId(36)]
		public override string ToString() {
			return _LoginNameDesigner.ToString();
		}
		
		/// <summary>
		/// Unwraps the argument with ClrUtils.UnwrapObject and then defers to the inner designer's
		/// Equals, so equality follows the framework object rather than this wrapper's identity.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public override bool Equals(object obj) {
			return _LoginNameDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(38)]
		public bool Equals(ClrObject obj) {
			return _LoginNameDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Hashes the inner designer, which matches Equals because that also compares through the
		/// inner designer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public override int GetHashCode() {
			return _LoginNameDesigner.GetHashCode();
		}
		
		
		/// <summary>
		/// Each As* method passes the same inner designer to ClrUtils.Wrap and differs only in the
		/// base type or interface that the result is typed as.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		 public ControlDesigner AsControlDesigner() {
			return ClrUtils.Wrap<ControlDesigner>(_LoginNameDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(41)]
		 public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner() {
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_LoginNameDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(42)]
		 public VallaRel.ComponentModel.Design.IDesigner AsIDesigner() {
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_LoginNameDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(43)]
		 public IDisposable AsIDisposable() {
			return ClrUtils.Wrap<IDisposable>(_LoginNameDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(44)]
		 public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter() {
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_LoginNameDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(45)]
		 public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer() {
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_LoginNameDesigner);
		}
		
		/// <summary>
		/// Object.GetType cannot be overridden, so this method hides it: a call through this
		/// class's type returns the inner designer's type, while a call through an object reference
		/// still returns this wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public Type GetType() {
			 return _LoginNameDesigner.GetType();
		}
		
		/// <summary>
		/// base.GetType() is object.GetType on this instance, so it returns this wrapper class's
		/// type, the counterpart of GetType above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public Type GetWrappedType() {
			 return base.GetType();
		}
		
		/// <summary>
		/// Hands out the inner framework designer itself, the same object that the implicit
		/// conversion to the framework type returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public object Unwrap() {
			 return _LoginNameDesigner;
		}

		/// <summary>
		/// Passes the inner designer, not this wrapper, to ClrUtils.AsPointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public IntPtr AsPointer() {
			 return ClrUtils.AsPointer(_LoginNameDesigner);
		}

		/// <summary>
		/// Gives the same result as the implicit ClrObject conversion for a non-null wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public ClrObject AsClrObject() {
			 return ClrUtils.AsClrObject(_LoginNameDesigner);
		}
	}
}
