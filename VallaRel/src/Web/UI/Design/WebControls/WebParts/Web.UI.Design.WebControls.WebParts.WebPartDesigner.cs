/*
 * Wraps an ASP.NET System.Web.UI.Design.WebControls.WebParts.WebPartDesigner in a VallaRel type so
 * that callers can reach it, including late-bound COM clients through the DispId-numbered members.
 * Every property and method forwards to the one inner designer held in _WebPartDesigner. Each
 * first casts that designer to the base class that declares the member (ComponentDesigner,
 * HtmlControlDesigner or ControlDesigner), then converts arguments and results between VallaRel
 * and System types with casts or ClrUtils helpers. Implicit operators turn the wrapper into the
 * raw designer or a ClrObject and back, and map null to null. Only the constructors assign the
 * inner designer, and nothing replaces it afterward.
 */
using System;
namespace VallaRel.Web.UI.Design.WebControls.WebParts
{
	public class WebPartDesigner : IClrObject
	{
		/// <summary>
		/// The single designer every member forwards to. Members dereference it without null
		/// checks, so it must hold a designer for any property or method call to succeed.
		/// </summary>
		private System.Web.UI.Design.WebControls.WebParts.WebPartDesigner _WebPartDesigner;
		/// <summary>
		/// Stores the given designer as-is, with no copy and no null check. A null argument builds
		/// a wrapper whose members throw when used.
		/// </summary>
		public WebPartDesigner(System.Web.UI.Design.WebControls.WebParts.WebPartDesigner webPartDesigner)
		{
			this._WebPartDesigner = webPartDesigner;
		}

		/// <summary>
		/// Creates a fresh designer that has no component yet. As with any ComponentDesigner,
		/// Component stays null until Initialize (DispId 12) is called with the component to
		/// design.
		/// </summary>
		public WebPartDesigner()
		{
			this._WebPartDesigner = new System.Web.UI.Design.WebControls.WebParts.WebPartDesigner() ;
		}

		/// <summary>
		/// Unwraps the VallaRel PartDesigner to the System WebPartDesigner it holds and chains to
		/// the storing constructor, so both wrappers end up around the same designer instance.
		/// </summary>
		public WebPartDesigner(PartDesigner partdesigner) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.WebParts.WebPartDesigner>(partdesigner))
		{
		}

		/// <summary>
		/// Null maps to null. Each non-null conversion allocates a new wrapper, so converting the
		/// same designer twice gives two distinct wrapper references. Equals still reports them
		/// equal because it compares the inner designers.
		/// </summary>
		public static implicit operator WebPartDesigner(System.Web.UI.Design.WebControls.WebParts.WebPartDesigner webPartDesigner)
		{
			if (webPartDesigner != null)
			{
				return new WebPartDesigner(webPartDesigner);
			}
			return null;
		}
		
		/// <summary>
		/// Hands back the stored inner instance itself, not a new designer, so changes made through
		/// the result are seen through this wrapper too.
		/// </summary>
		public static implicit operator System.Web.UI.Design.WebControls.WebParts.WebPartDesigner(WebPartDesigner webPartDesigner)
		{
			if (webPartDesigner != null)
			{
				return webPartDesigner._WebPartDesigner;
			}
			return null;
		}
		
		/// <summary>
		/// The two-argument Equals here resolves to the static object.Equals, because the instance
		/// overloads take one argument. The cast after UnwrapObject throws InvalidCastException if
		/// the unwrapped object is not a WebPartDesigner.
		/// </summary>
		public static implicit operator WebPartDesigner(ClrObject rObject)
		{
			if ( !Equals(rObject, null) )
			{
				return new WebPartDesigner((System.Web.UI.Design.WebControls.WebParts.WebPartDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Goes through ClrUtils.AsClrObject on the inner designer, the same call that AsClrObject
		/// (DispId 49) makes.
		/// </summary>
		public static implicit operator ClrObject(WebPartDesigner webPartDesigner)
		{
			if ( !Equals(webPartDesigner, null) )
			{
				return VallaRel.Common.ClrUtils.AsClrObject(webPartDesigner._WebPartDesigner);
			}
			return null;
		}


		/// <summary>
		/// DispIds run from 0 to 49 in declaration order and are the identifiers late-bound COM
		/// callers use, so renumbering or reordering members changes what those callers invoke.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
			get
			{
				// Casting to the base class only picks which declaration the compiler binds to. A
				// virtual member still runs the most-derived override on the inner designer. The
				// result is converted to the VallaRel collection type by the outer cast.
				return (VallaRel.ComponentModel.Design.DesignerActionListCollection)((System.ComponentModel.Design.ComponentDesigner)this._WebPartDesigner).ActionLists;
			}
		}


		[System.Runtime.InteropServices.DispId(1)]
		public bool AllowResize
		{
			get
			{
				return ((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).AllowResize;
			}
		}


		[System.Runtime.InteropServices.DispId(2)]
		public DesignerAutoFormatCollection AutoFormats
		{
			get
			{
				return (DesignerAutoFormatCollection)((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).AutoFormats;
			}
		}


		/// <summary>
		/// Reads and writes go straight to the designer's ID, so the wrapper keeps no copy that
		/// could drift from it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public string ID
		{
			get
			{
				return ((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).ID;
			}
			set
			{
				((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).ID = value;
			}
		}


		[System.Runtime.InteropServices.DispId(4)]
		public bool ViewControlCreated
		{
			get
			{
				return ((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).ViewControlCreated;
			}
			set
			{
				((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).ViewControlCreated = value;
			}
		}


		[System.Runtime.InteropServices.DispId(5)]
		public TemplateGroupCollection TemplateGroups
		{
			get
			{
				return (TemplateGroupCollection)((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).TemplateGroups;
			}
		}


		/// <summary>
		/// The getter converts the designer's System.Web.UI.Control to the VallaRel Control. The
		/// setter casts the incoming VallaRel Control back to System.Web.UI.Control before storing
		/// it on the designer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public Control ViewControl
		{
			get
			{
				return (Control)((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).ViewControl;
			}
			set
			{
				((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).ViewControl = (System.Web.UI.Control)value;
			}
		}


		/// <summary>
		/// DataBindings and Expressions are declared on HtmlControlDesigner, hence the different
		/// cast from the ControlDesigner members around them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public DataBindingCollection DataBindings
		{
			get
			{
				return (DataBindingCollection)((System.Web.UI.Design.HtmlControlDesigner)this._WebPartDesigner).DataBindings;
			}
		}


		[System.Runtime.InteropServices.DispId(8)]
		public ExpressionBindingCollection Expressions
		{
			get
			{
				return (ExpressionBindingCollection)((System.Web.UI.Design.HtmlControlDesigner)this._WebPartDesigner).Expressions;
			}
		}


		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Collections.ICollection AssociatedComponents
		{
			get
			{
				// The designer's collection is passed to ClrUtils.Wrap to produce the VallaRel
				// ICollection view rather than being cast.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(((System.ComponentModel.Design.ComponentDesigner)this._WebPartDesigner).AssociatedComponents);
			}
		}


		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.ComponentModel.IComponent Component
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(((System.ComponentModel.Design.ComponentDesigner)this._WebPartDesigner).Component);
			}
		}


		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get
			{
				return (VallaRel.ComponentModel.Design.DesignerVerbCollection)((System.ComponentModel.Design.ComponentDesigner)this._WebPartDesigner).Verbs;
			}
		}

		/// <summary>
		/// The VallaRel component is unwrapped to a System.ComponentModel.IComponent before the
		/// designer sees it. Members that depend on Component need this call first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public void Initialize(VallaRel.ComponentModel.IComponent component)
		{
			((System.ComponentModel.Design.ComponentDesigner)this._WebPartDesigner).Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public string GetDesignTimeHtml()
		{
			return ((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).GetDesignTimeHtml();
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Drawing.Rectangle GetBounds()
		{
			return (VallaRel.Drawing.Rectangle)((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).GetBounds();
		}
		
		/// <summary>
		/// An overload of GetDesignTimeHtml with its own DispId (15, against 13 for the
		/// parameterless form). The regions collection is cast to the System type before
		/// forwarding.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public string GetDesignTimeHtml(DesignerRegionCollection regions)
		{
			return ((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
		{
			return ((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public string GetPersistenceContent()
		{
			return ((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).GetPersistenceContent();
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public void Localize(IDesignTimeResourceWriter resourceWriter)
		{
			((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public ViewRendering GetViewRendering()
		{
			return (ViewRendering)((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).GetViewRendering();
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public void Invalidate()
		{
			((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).Invalidate();
		}
		
		/// <summary>
		/// The VallaRel rectangle is cast to System.Drawing.Rectangle, mirroring the conversion
		/// GetBounds applies in the other direction.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
		{
			((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).Invalidate((System.Drawing.Rectangle)rectangle);
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
		{
			((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
		}
		
		/// <summary>
		/// The object and ClrObject overloads of OnComponentChanged, OnComponentChanging and
		/// RegisterClone each get their own DispId. Both forms pass every sender or clone argument
		/// through UnwrapObject before it reaches the designer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}
		
		[System.Runtime.InteropServices.DispId(24)]
		public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}
		
		[System.Runtime.InteropServices.DispId(25)]
		public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}
		
		[System.Runtime.InteropServices.DispId(26)]
		public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}
		
		[System.Runtime.InteropServices.DispId(27)]
		public void RegisterClone(object original, object clone)
		{
			((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
		}
		
		[System.Runtime.InteropServices.DispId(28)]
		public void RegisterClone(ClrObject original, ClrObject clone)
		{
			((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
		}
		
		[System.Runtime.InteropServices.DispId(29)]
		public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
		{
			((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
		}
		
		[System.Runtime.InteropServices.DispId(30)]
		public void UpdateDesignTimeHtml()
		{
			((System.Web.UI.Design.ControlDesigner)this._WebPartDesigner).UpdateDesignTimeHtml();
		}
		
		/// <summary>
		/// Declared on HtmlControlDesigner, so the inner designer is cast to that class before the
		/// call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public void OnSetParent()
		{
			((System.Web.UI.Design.HtmlControlDesigner)this._WebPartDesigner).OnSetParent();
		}

		/// <summary>
		/// Disposes the inner designer itself. Other wrappers or views built on the same instance
		/// are affected as well.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public void Dispose()
		{
			((System.ComponentModel.Design.ComponentDesigner)this._WebPartDesigner).Dispose();
		}

		[System.Runtime.InteropServices.DispId(33)]
		public void DoDefaultAction()
		{
			((System.ComponentModel.Design.ComponentDesigner)this._WebPartDesigner).DoDefaultAction();
		}

		/// <summary>
		/// The default-values dictionary is unwrapped to System.Collections.IDictionary.
		/// InitializeNewComponent below does the same.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			((System.ComponentModel.Design.ComponentDesigner)this._WebPartDesigner).InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		[System.Runtime.InteropServices.DispId(35)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			((System.ComponentModel.Design.ComponentDesigner)this._WebPartDesigner).InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		[System.Runtime.InteropServices.DispId(36)]
		public override string ToString()
		{
			return ((object)this._WebPartDesigner).ToString();
		}

		/// <summary>
		/// The argument is passed through UnwrapObject before comparing, so equality is decided by
		/// the inner designer's own Equals, not by wrapper identity.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public override bool Equals(object obj)
		{
			return ((object)this._WebPartDesigner).Equals((object) VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(38)]
		public bool Equals(ClrObject obj)
		{
			return ((object)this._WebPartDesigner).Equals((object) VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Taken from the inner designer so it stays consistent with Equals. Two wrappers around
		/// one designer share a hash code.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public override int GetHashCode()
		{
			return ((object)this._WebPartDesigner).GetHashCode();
		}
		
		/// <summary>
		/// Each As* method passes the same inner designer to ClrUtils.Wrap, requesting a different
		/// VallaRel type or interface for it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public PartDesigner AsPartDesigner()
		{
			return VallaRel.Common.ClrUtils.Wrap<PartDesigner>(_WebPartDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(41)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_WebPartDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(42)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_WebPartDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(43)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_WebPartDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(44)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_WebPartDesigner);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_WebPartDesigner);
		}
		
		/// <summary>
		/// Hides object.GetType with new and returns the inner designer's runtime type. A call
		/// through a reference typed as object still reaches object.GetType and returns this
		/// wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public new Type GetType()
		{
			return (Type)((object)this._WebPartDesigner).GetType();
		}

		/// <summary>
		/// base.GetType() is the non-virtual object.GetType, so this returns the runtime type of
		/// the wrapper, not the inner designer's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		/// <summary>
		/// Returns the stored inner designer as an object, the same instance the implicit
		/// conversion to the System type gives.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public object Unwrap()
		{
			return _WebPartDesigner;
		}
		
		/// <summary>
		/// Delegates to ClrUtils.AsPointer on the inner designer, not on the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_WebPartDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(50)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_WebPartDesigner);
		}
	}
}
