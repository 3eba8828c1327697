/*
 * Wraps a System.Web.UI.Design WebPartZoneBaseDesigner in a VallaRel class that implements
 * IClrObject, so VallaRel code can drive the designer through VallaRel types. Most members pass
 * the call straight to the single held designer. Before each call, VallaRel arguments are turned
 * into their System counterparts, either by explicit casts or by ClrUtils.UnWrap and UnwrapObject.
 * Results come back the same way, through casts or ClrUtils.Wrap. Implicit operators convert
 * between the wrapper, the raw designer and ClrObject, and each of them maps null to null. The
 * wrapped reference is assigned only in a constructor and is never replaced, so every forwarded
 * call works on the same designer.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;

namespace VallaRel.Web.UI.Design.WebControls.WebParts
{
	/// <summary>
	/// The DispId attributes number the public members from 0 to 50 in declaration order, which
	/// gives dispatch-based callers a fixed identifier for each member.
	/// </summary>
	public class WebPartZoneBaseDesigner:
		IClrObject
	{
		/// <summary>
		/// The designer that receives every forwarded call. No member checks it for null, so a
		/// wrapper built around null fails with NullReferenceException on the first forwarded call.
		/// </summary>
		private System.Web.UI.Design.WebControls.WebParts.WebPartZoneBaseDesigner _WebPartZoneBaseDesigner;

		/// <summary>
		/// Keeps the given reference as it is, with no copy, so the caller and the wrapper share
		/// one designer and changes made through either are seen by both.
		/// </summary>
		public WebPartZoneBaseDesigner(System.Web.UI.Design.WebControls.WebParts.WebPartZoneBaseDesigner webPartZoneBaseDesigner)
		{
			_WebPartZoneBaseDesigner = webPartZoneBaseDesigner;
		}

		/// <summary>
		/// Builds a new designer with its parameterless constructor; no component is attached until
		/// Initialize is called.
		/// </summary>
		public WebPartZoneBaseDesigner()
		{
			_WebPartZoneBaseDesigner = new System.Web.UI.Design.WebControls.WebParts.WebPartZoneBaseDesigner();
		}

		/// <summary>
		/// Unwraps the WebZoneDesigner to the System WebPartZoneBaseDesigner type and chains to the
		/// first constructor. Whether this works depends on ClrUtils.UnWrap and on the object that
		/// the WebZoneDesigner holds.
		/// </summary>
		public WebPartZoneBaseDesigner(WebZoneDesigner webzonedesigner)
			: this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.WebParts.WebPartZoneBaseDesigner>(webzonedesigner))
		{
		}

		/// <summary>
		/// A null designer gives a null wrapper, not a wrapper around null. Each conversion creates
		/// a new wrapper, so converting the same designer twice gives two distinct wrapper objects.
		/// </summary>
		public static implicit operator WebPartZoneBaseDesigner(System.Web.UI.Design.WebControls.WebParts.WebPartZoneBaseDesigner webPartZoneBaseDesigner)
		{
			if (!ReferenceEquals(webPartZoneBaseDesigner, null))
			{
				return new WebPartZoneBaseDesigner(webPartZoneBaseDesigner);
			}
			return null;
		}

		/// <summary>
		/// Hands back the exact reference the wrapper holds, so no new designer is created.
		/// </summary>
		public static implicit operator System.Web.UI.Design.WebControls.WebParts.WebPartZoneBaseDesigner(WebPartZoneBaseDesigner webPartZoneBaseDesigner)
		{
			if (!ReferenceEquals(webPartZoneBaseDesigner, null))
			{
				return webPartZoneBaseDesigner._WebPartZoneBaseDesigner;
			}
			return null;
		}

		/// <summary>
		/// Uses == on ClrObject, which goes through any equality operator ClrObject defines, while
		/// the other conversions use ReferenceEquals. The cast throws InvalidCastException if the
		/// unwrapped object is not a WebPartZoneBaseDesigner.
		/// </summary>
		public static implicit operator WebPartZoneBaseDesigner (ClrObject rObject)
		{
			return (!(rObject == null))
				? new WebPartZoneBaseDesigner((System.Web.UI.Design.WebControls.WebParts.WebPartZoneBaseDesigner)ClrUtils.UnwrapObject(rObject))
				: null;
		}
		/// <summary>
		/// Exposes the underlying designer as a ClrObject, not this wrapper.
		/// </summary>
		public static implicit operator ClrObject (WebPartZoneBaseDesigner webPartZoneBaseDesigner)
		{
			return (!ReferenceEquals(webPartZoneBaseDesigner, null))
				? ClrUtils.AsClrObject(webPartZoneBaseDesigner._WebPartZoneBaseDesigner)
				: null;
		}

		/// <summary>
		/// Getters that return collection classes convert the System object with an explicit cast
		/// between two distinct types, so they depend on conversion operators that those VallaRel
		/// types define.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0)]
		public DesignerActionListCollection ActionLists { 
			get { return (DesignerActionListCollection)_WebPartZoneBaseDesigner.ActionLists; } 
		}
		[global::System.Runtime.InteropServices.DispId(1)]
		public bool AllowResize { 
			get { return _WebPartZoneBaseDesigner.AllowResize; } 
		}
		[global::System.Runtime.InteropServices.DispId(2)]
		public DesignerAutoFormatCollection AutoFormats { 
			get { return (DesignerAutoFormatCollection)_WebPartZoneBaseDesigner.AutoFormats; } 
		}
		/// <summary>
		/// ID and ViewControlCreated write straight through to the designer, so a value that is set
		/// is read back from the designer and not stored here.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(3)]
		public string ID { 
			get { return _WebPartZoneBaseDesigner.ID; } 
			set { _WebPartZoneBaseDesigner.ID=value; }
		}
		[global::System.Runtime.InteropServices.DispId(4)]
		public bool ViewControlCreated { 
			get { return _WebPartZoneBaseDesigner.ViewControlCreated; } 
			set { _WebPartZoneBaseDesigner.ViewControlCreated=value; }
		}
		[global::System.Runtime.InteropServices.DispId(5)]
		public TemplateGroupCollection TemplateGroups { 
			get { return (TemplateGroupCollection)_WebPartZoneBaseDesigner.TemplateGroups; } 
		}
		[global::System.Runtime.InteropServices.DispId(6)]
		public Control ViewControl { 
			get { return (Control)_WebPartZoneBaseDesigner.ViewControl; } 
			// The setter casts the VallaRel Control back to System.Web.UI.Control before assigning
			// it.
			set { _WebPartZoneBaseDesigner.ViewControl=(System.Web.UI.Control)value; }
		}
		[global::System.Runtime.InteropServices.DispId(7)]
		public DataBindingCollection DataBindings { 
			get { return (DataBindingCollection)_WebPartZoneBaseDesigner.DataBindings; } 
		}
		[global::System.Runtime.InteropServices.DispId(8)]
		public ExpressionBindingCollection Expressions { 
			get { return (ExpressionBindingCollection)_WebPartZoneBaseDesigner.Expressions; } 
		}
		/// <summary>
		/// Interface-typed results go through ClrUtils.Wrap&lt;T&gt; instead of a cast, because C#
		/// does not allow user-defined conversions to or from interface types.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Collections.ICollection AssociatedComponents { 
			get { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_WebPartZoneBaseDesigner.AssociatedComponents); } 
		}
		[global::System.Runtime.InteropServices.DispId(10)]
		public VallaRel.ComponentModel.IComponent Component { 
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_WebPartZoneBaseDesigner.Component); } 
		}
		[global::System.Runtime.InteropServices.DispId(11)]
		public DesignerVerbCollection Verbs { 
			get { return (DesignerVerbCollection)_WebPartZoneBaseDesigner.Verbs; } 
		}
		[global::System.Runtime.InteropServices.DispId(12)]
		public void Initialize(VallaRel.ComponentModel.IComponent component)
		{
			// The component is unwrapped with UnWrap for the same interface reason, so it reaches
			// the designer as a System.ComponentModel.IComponent.
			_WebPartZoneBaseDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}
		[global::System.Runtime.InteropServices.DispId(13)]
		public Rectangle GetBounds()
		{
			return (Rectangle)_WebPartZoneBaseDesigner.GetBounds();
		}
		[global::System.Runtime.InteropServices.DispId(14)]
		public string GetDesignTimeHtml()
		{
			return _WebPartZoneBaseDesigner.GetDesignTimeHtml();
		}
		[global::System.Runtime.InteropServices.DispId(15)]
		public string GetDesignTimeHtml(DesignerRegionCollection regions)
		{
			// The region collection is converted with a cast before the call, and the HTML string
			// is returned unchanged.
			return _WebPartZoneBaseDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
		}
		[global::System.Runtime.InteropServices.DispId(16)]
		public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
		{
			return _WebPartZoneBaseDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
		}
		[global::System.Runtime.InteropServices.DispId(17)]
		public string GetPersistenceContent()
		{
			return _WebPartZoneBaseDesigner.GetPersistenceContent();
		}
		[global::System.Runtime.InteropServices.DispId(18)]
		public void Localize(IDesignTimeResourceWriter resourceWriter)
		{
			_WebPartZoneBaseDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
		}
		[global::System.Runtime.InteropServices.DispId(19)]
		public ViewRendering GetViewRendering()
		{
			return (ViewRendering)_WebPartZoneBaseDesigner.GetViewRendering();
		}
		[global::System.Runtime.InteropServices.DispId(20)]
		public void Invalidate()
		{
			_WebPartZoneBaseDesigner.Invalidate();
		}
		[global::System.Runtime.InteropServices.DispId(21)]
		public void Invalidate(Rectangle rectangle)
		{
			_WebPartZoneBaseDesigner.Invalidate((System.Drawing.Rectangle)rectangle);
		}
		[global::System.Runtime.InteropServices.DispId(22)]
		public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
		{
			_WebPartZoneBaseDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
		}
		[global::System.Runtime.InteropServices.DispId(23)]
		public void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
		{
			// This overload and the ClrObject overload below both send the sender through
			// UnwrapObject, so they reach the same underlying call. The event arguments are cast
			// to the System type.
			_WebPartZoneBaseDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}
		[global::System.Runtime.InteropServices.DispId(24)]
		public void OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce)
		{
			_WebPartZoneBaseDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}
		[global::System.Runtime.InteropServices.DispId(25)]
		public void OnComponentChanging(object sender, ComponentChangingEventArgs ce)
		{
			// Mirrors OnComponentChanged: both sender forms are unwrapped and the arguments are
			// cast to System.ComponentModel.Design.ComponentChangingEventArgs.
			_WebPartZoneBaseDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}
		[global::System.Runtime.InteropServices.DispId(26)]
		public void OnComponentChanging(ClrObject sender, ComponentChangingEventArgs ce)
		{
			_WebPartZoneBaseDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}
		[global::System.Runtime.InteropServices.DispId(27)]
		public void RegisterClone(object original, object clone)
		{
			// Both objects are unwrapped, so the designer records the relation between the
			// underlying instances and not between their wrappers.
			_WebPartZoneBaseDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}
		[global::System.Runtime.InteropServices.DispId(28)]
		public void RegisterClone(ClrObject original, ClrObject clone)
		{
			_WebPartZoneBaseDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}
		[global::System.Runtime.InteropServices.DispId(29)]
		public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
		{
			_WebPartZoneBaseDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
		}
		[global::System.Runtime.InteropServices.DispId(30)]
		public void UpdateDesignTimeHtml()
		{
			_WebPartZoneBaseDesigner.UpdateDesignTimeHtml();
		}
		[global::System.Runtime.InteropServices.DispId(31)]
		public void OnSetParent()
		{
			_WebPartZoneBaseDesigner.OnSetParent();
		}
		[global::System.Runtime.InteropServices.DispId(32)]
		public void Dispose()
		{
			// Disposes the shared designer itself, so any other wrapper or code that holds the
			// same designer sees it disposed as well.
			_WebPartZoneBaseDesigner.Dispose();
		}
		[global::System.Runtime.InteropServices.DispId(33)]
		public void DoDefaultAction()
		{
			_WebPartZoneBaseDesigner.DoDefaultAction();
		}
		[global::System.Runtime.InteropServices.DispId(34)]
		public void InitializeExistingComponent(IDictionary defaultValues)
		{
			// The defaults dictionary is unwrapped to System.Collections.IDictionary, the same way
			// as for InitializeNewComponent below.
			_WebPartZoneBaseDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}
		[global::System.Runtime.InteropServices.DispId(35)]
		public void InitializeNewComponent(IDictionary defaultValues)
		{
			_WebPartZoneBaseDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}
		[global::System.Runtime.InteropServices.DispId(36)]
		public override string ToString()
		{
			// ToString, Equals and GetHashCode forward to the designer, so the wrapper formats,
			// compares and hashes as its designer does.
			return _WebPartZoneBaseDesigner.ToString();
		}
		[global::System.Runtime.InteropServices.DispId(37)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before the comparison, so obj is compared in its unwrapped
			// form.
			return _WebPartZoneBaseDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}

		[global::System.Runtime.InteropServices.DispId(38)]
		public bool Equals(ClrObject obj)
		{  
			return _WebPartZoneBaseDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}

		[global::System.Runtime.InteropServices.DispId(39)]
		public override int GetHashCode()
		{
			return _WebPartZoneBaseDesigner.GetHashCode();
		}

		[global::System.Runtime.InteropServices.DispId(40)]
		public WebZoneDesigner AsWebZoneDesigner()
		{
			// Each As method wraps the same held designer as another VallaRel type; it neither
			// wraps this wrapper nor creates a new designer.
			return ClrUtils.Wrap<WebZoneDesigner>(_WebPartZoneBaseDesigner);
		}
		[global::System.Runtime.InteropServices.DispId(41)]
		public ITreeDesigner AsITreeDesigner()
		{
			return ClrUtils.Wrap<ITreeDesigner>(_WebPartZoneBaseDesigner);
		}
		[global::System.Runtime.InteropServices.DispId(42)]
		public IDesigner AsIDesigner()
		{
			return ClrUtils.Wrap<IDesigner>(_WebPartZoneBaseDesigner);
		}
		[global::System.Runtime.InteropServices.DispId(43)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_WebPartZoneBaseDesigner);
		}
		[global::System.Runtime.InteropServices.DispId(44)]
		public IDesignerFilter AsIDesignerFilter()
		{
			return ClrUtils.Wrap<IDesignerFilter>(_WebPartZoneBaseDesigner);
		}
		[global::System.Runtime.InteropServices.DispId(45)]
		public IComponentInitializer AsIComponentInitializer()
		{
			return ClrUtils.Wrap<IComponentInitializer>(_WebPartZoneBaseDesigner);
		}

		[global::System.Runtime.InteropServices.DispId(46)]
		public new VallaRel.Type GetType()
		{
			return (global::System.Type)_WebPartZoneBaseDesigner.GetType();
		}

		[global::System.Runtime.InteropServices.DispId(47)]
		public global::System.Type GetWrappedType()
		{
			// base.GetType() gives the runtime type of this wrapper class, not the type of the
			// held designer.
			return base.GetType();
		}

		[global::System.Runtime.InteropServices.DispId(48)]
		public object Unwrap()
		{
			// Returns the same reference as the implicit conversion to the System designer type,
			// but typed as object.
			return (object)_WebPartZoneBaseDesigner;
		}

		[global::System.Runtime.InteropServices.DispId(49)]
		public VallaRel.IntPtr AsPointer()
		{
			// Passes the underlying designer, not this wrapper, to ClrUtils.AsPointer.
			return ClrUtils.AsPointer(_WebPartZoneBaseDesigner);
		}
		[global::System.Runtime.InteropServices.DispId(50)]
		public VallaRel.ClrObject AsClrObject()
		{
			// Gives the same result as the implicit ClrObject conversion for a non-null wrapper.
			return ClrUtils.AsClrObject(_WebPartZoneBaseDesigner);
		}
	}
}
