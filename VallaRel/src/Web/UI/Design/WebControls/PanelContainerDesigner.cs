using System;
using System.Runtime.InteropServices;
namespace VallaRel.Web.UI.Design.WebControls
{
	/// <summary>
	/// Exposes one designer instance to COM clients. Every member forwards to the single wrapped
	/// designer, so a wrapper and the raw object share all state. DispIds 0 to 53 fix each member's
	/// dispatch slot, so renumbering changes what existing late-bound callers reach.
	/// </summary>
	public class PanelContainerDesigner : IClrObject
	{
		/// <summary>
		/// The only state in this class. It is set once in a constructor and never reassigned, so
		/// the wrapper stays tied to one designer for its lifetime.
		/// </summary>
		private System.Web.UI.Design.WebControls.PanelContainerDesigner _PanelContainerDesigner;
		/// <summary>
		/// Stores the given designer as is, with no null check. A null argument is accepted here,
		/// and later member calls then throw NullReferenceException.
		/// </summary>
		public PanelContainerDesigner(System.Web.UI.Design.WebControls.PanelContainerDesigner panelContainerDesigner)
		{
			_PanelContainerDesigner  = panelContainerDesigner;
		}
		/// <summary>
		/// Creates a fresh designer so a COM client can get an instance without first holding a CLR
		/// object.
		/// </summary>
		public PanelContainerDesigner()
		{
			_PanelContainerDesigner  = new System.Web.UI.Design.WebControls.PanelContainerDesigner();
		}
		/// <summary>
		/// Takes a wrapper typed as the base designer and recovers the concrete designer from it,
		/// so a base-typed handle can be narrowed to this wrapper.
		/// </summary>
		public PanelContainerDesigner(ContainerControlDesigner containercontroldesigner) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.PanelContainerDesigner>(containercontroldesigner)) {}
		/// <summary>
		/// PerformImplicitConversion: PanelContainerDesigner from System.Web.UI.Design.WebControls.PanelContainerDesigner
		/// AutoGen Operator
		/// </summary>
		public static implicit operator PanelContainerDesigner(System.Web.UI.Design.WebControls.PanelContainerDesigner panelContainerDesigner)
		{
			// Null maps to null rather than to a wrapper around null, so a null check on the
			// result still means "no designer".
			if(panelContainerDesigner != null)
			{
				return new PanelContainerDesigner(panelContainerDesigner);
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// PerformImplicitConversion: PanelContainerDesigner to System.Web.UI.Design.WebControls.PanelContainerDesigner
		/// AutoGen Operator
		/// </summary>
		public static implicit operator System.Web.UI.Design.WebControls.PanelContainerDesigner(PanelContainerDesigner panelContainerDesigner)
		{
			// Hands back the same inner instance, not a copy. Changes made through either side are
			// visible on the other.
			if(panelContainerDesigner != null)
			{
				return panelContainerDesigner._PanelContainerDesigner;
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// PerformImplicitConversion: PanelContainerDesigner from ClrObject
		/// AutoGen Operator
		/// </summary>
		public static implicit operator PanelContainerDesigner(ClrObject rObject)
		{
			// The unwrapped object is cast directly. If the ClrObject holds some other type, the
			// cast throws InvalidCastException instead of yielding null.
			if (!(rObject == null))
				return new PanelContainerDesigner((System.Web.UI.Design.WebControls.PanelContainerDesigner) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// PerformImplicitConversion: ClrObject from PanelContainerDesigner
		/// AutoGen Operator
		/// </summary>
		public static implicit operator ClrObject(PanelContainerDesigner panelContainerDesigner)
		{
			// A null wrapper gives a null ClrObject. Otherwise the inner designer is wrapped, not
			// this wrapper, so converting back yields a new wrapper around the same designer.
			if (panelContainerDesigner != null)
				return VallaRel.Common.ClrUtils.AsClrObject(panelContainerDesigner._PanelContainerDesigner);
			return null;
		}
		/// <summary>
		/// Frame Caption
		/// AutoGen Generted
		/// </summary>
		[DispId(0)]
		public string FrameCaption
		{
			get
			{
				return _PanelContainerDesigner.FrameCaption;
			}
		}
		/// <summary>
		/// Frame Style
		/// AutoGen Generted
		/// </summary>
		[DispId(1)]
		public VallaRel.Web.UI.WebControls.Style FrameStyle
		{
			get
			{
				return _PanelContainerDesigner.FrameStyle;
			}
		}
		/// <summary>
		/// Allow Resize
		/// AutoGen Generted
		/// </summary>
		[DispId(2)]
		public bool AllowResize
		{
			get
			{
				return _PanelContainerDesigner.AllowResize;
			}
		}
		/// <summary>
		/// Action Lists
		/// AutoGen Generted
		/// </summary>
		[DispId(3)]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
			get
			{
				return _PanelContainerDesigner.ActionLists;
			}
		}
		/// <summary>
		/// Auto Formats
		/// AutoGen Generted
		/// </summary>
		[DispId(4)]
		public DesignerAutoFormatCollection AutoFormats
		{
			get
			{
				return _PanelContainerDesigner.AutoFormats;
			}
		}
		/// <summary>
		/// ID
		/// AutoGen Generted
		/// </summary>
		[DispId(5)]
		public string ID
		{
			get
			{
				return _PanelContainerDesigner.ID;
			}
			set
			{
				_PanelContainerDesigner.ID = value;
			}
		}
		/// <summary>
		/// View Control Created
		/// AutoGen Generted
		/// </summary>
		[DispId(6)]
		public bool ViewControlCreated
		{
			get
			{
				return _PanelContainerDesigner.ViewControlCreated;
			}
			set
			{
				_PanelContainerDesigner.ViewControlCreated = value;
			}
		}
		/// <summary>
		/// Template Groups
		/// AutoGen Generted
		/// </summary>
		[DispId(7)]
		public TemplateGroupCollection TemplateGroups
		{
			get
			{
				return _PanelContainerDesigner.TemplateGroups;
			}
		}
		/// <summary>
		/// View Control
		/// AutoGen Generted
		/// </summary>
		[DispId(8)]
		public Control ViewControl
		{
			get
			{
				return _PanelContainerDesigner.ViewControl;
			}
			set
			{
				_PanelContainerDesigner.ViewControl = value;
			}
		}
		/// <summary>
		/// Data Bindings
		/// AutoGen Generted
		/// </summary>
		[DispId(9)]
		public DataBindingCollection DataBindings
		{
			get
			{
				return _PanelContainerDesigner.DataBindings;
			}
		}
		/// <summary>
		/// Expressions
		/// AutoGen Generted
		/// </summary>
		[DispId(10)]
		public ExpressionBindingCollection Expressions
		{
			get
			{
				return _PanelContainerDesigner.Expressions;
			}
		}
		/// <summary>
		/// Associated Components
		/// AutoGen Generted
		/// </summary>
		[DispId(11)]
		public VallaRel.Collections.ICollection AssociatedComponents
		{
			get
			{
				// The collection comes back wrapped, so COM callers see the project's collection
				// interface rather than the framework one.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PanelContainerDesigner.AssociatedComponents);
			}
		}
		/// <summary>
		/// Component
		/// AutoGen Generted
		/// </summary>
		[DispId(12)]
		public VallaRel.ComponentModel.IComponent Component
		{
			get
			{
				// Wrapped for the same reason. The result is a new wrapper each time, while the
				// component underneath stays the same.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_PanelContainerDesigner.Component);
			}
		}
		/// <summary>
		/// Verbs
		/// AutoGen Generted
		/// </summary>
		[DispId(13)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get
			{
				return _PanelContainerDesigner.Verbs;
			}
		}
		/// <summary>
		/// Initialize
		/// AutoGen Generted
		/// </summary>
		[DispId(14)]
		public void Initialize(VallaRel.ComponentModel.IComponent component)
		{
			// The project-level component is unwrapped to the framework interface before it
			// reaches the designer.
			_PanelContainerDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}
		/// <summary>
		/// Get Design Time Css Attributes
		/// AutoGen Generted
		/// </summary>
		[DispId(15)]
		public VallaRel.Collections.IDictionary GetDesignTimeCssAttributes()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_PanelContainerDesigner.GetDesignTimeCssAttributes());
		}
		/// <summary>
		/// Get Persistence Content
		/// AutoGen Generted
		/// </summary>
		[DispId(16)]
		public string GetPersistenceContent()
		{
			return _PanelContainerDesigner.GetPersistenceContent();
		}
		/// <summary>
		/// Get Editable Designer Region Content
		/// AutoGen Generted
		/// </summary>
		[DispId(17)]
		public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
		{
			return _PanelContainerDesigner.GetEditableDesignerRegionContent(region);
		}
		/// <summary>
		/// Set Editable Designer Region Content
		/// AutoGen Generted
		/// </summary>
		[DispId(18)]
		public void SetEditableDesignerRegionContent(EditableDesignerRegion region,string content)
		{
			_PanelContainerDesigner.SetEditableDesignerRegionContent(region, content);
		}
		/// <summary>
		/// Get Design Time Html
		/// AutoGen Generted
		/// </summary>
		[DispId(19)]
		public string GetDesignTimeHtml(DesignerRegionCollection regions)
		{
			return _PanelContainerDesigner.GetDesignTimeHtml(regions);
		}
		/// <summary>
		/// Get Bounds
		/// AutoGen Generted
		/// </summary>
		[DispId(20)]
		public VallaRel.Drawing.Rectangle GetBounds()
		{
			return _PanelContainerDesigner.GetBounds();
		}
		/// <summary>
		/// Get Design Time Html
		/// AutoGen Generted
		/// </summary>
		[DispId(21)]
		public string GetDesignTimeHtml()
		{
			return _PanelContainerDesigner.GetDesignTimeHtml();
		}
		/// <summary>
		/// Localize
		/// AutoGen Generted
		/// </summary>
		[DispId(22)]
		public void Localize(IDesignTimeResourceWriter resourceWriter)
		{
			_PanelContainerDesigner.Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
		}
		/// <summary>
		/// Get View Rendering
		/// AutoGen Generted
		/// </summary>
		[DispId(23)]
		public ViewRendering GetViewRendering()
		{
			return _PanelContainerDesigner.GetViewRendering();
		}
		/// <summary>
		/// Invalidate
		/// AutoGen Generted
		/// </summary>
		[DispId(24)]
		public void Invalidate()
		{
			_PanelContainerDesigner.Invalidate();
		}
		/// <summary>
		/// Invalidate
		/// AutoGen Generted
		/// </summary>
		[DispId(25)]
		public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
		{
			_PanelContainerDesigner.Invalidate(rectangle);
		}
		/// <summary>
		/// On Auto Format Applied
		/// AutoGen Generted
		/// </summary>
		[DispId(26)]
		public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
		{
			_PanelContainerDesigner.OnAutoFormatApplied(appliedAutoFormat);
		}
		/// <summary>
		/// On Component Changed
		/// AutoGen Generted
		/// </summary>
		[DispId(27)]
		public void OnComponentChanged(object sender,VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			// The sender may arrive already wrapped, so it is unwrapped first and the designer
			// sees the underlying object.
			_PanelContainerDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce);
		}
		/// <summary>
		/// On Component Changed
		/// AutoGen Generted
		/// </summary>
		[DispId(28)]
		public void OnComponentChanged(ClrObject sender,VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			// The ClrObject overload exists for callers that only hold a ClrObject. It reaches the
			// same designer call as the object overload.
			_PanelContainerDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce);
		}
		/// <summary>
		/// On Component Changing
		/// AutoGen Generted
		/// </summary>
		[DispId(29)]
		public void OnComponentChanging(object sender,VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			_PanelContainerDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce);
		}
		/// <summary>
		/// On Component Changing
		/// AutoGen Generted
		/// </summary>
		[DispId(30)]
		public void OnComponentChanging(ClrObject sender,VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			_PanelContainerDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce);
		}
		/// <summary>
		/// Register Clone
		/// AutoGen Generted
		/// </summary>
		[DispId(31)]
		public void RegisterClone(object original,object clone)
		{
			// Both the original and the clone are unwrapped, so the designer registers the
			// underlying objects rather than their wrappers.
			_PanelContainerDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
		}
		/// <summary>
		/// Register Clone
		/// AutoGen Generted
		/// </summary>
		[DispId(32)]
		public void RegisterClone(ClrObject original,ClrObject clone)
		{
			_PanelContainerDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
		}
		/// <summary>
		/// Update Design Time Html
		/// AutoGen Generted
		/// </summary>
		[DispId(33)]
		public void UpdateDesignTimeHtml()
		{
			_PanelContainerDesigner.UpdateDesignTimeHtml();
		}
		/// <summary>
		/// On Set Parent
		/// AutoGen Generted
		/// </summary>
		[DispId(34)]
		public void OnSetParent()
		{
			_PanelContainerDesigner.OnSetParent();
		}
		/// <summary>
		/// Dispose
		/// AutoGen Generted
		/// </summary>
		[DispId(35)]
		public void Dispose()
		{
			_PanelContainerDesigner.Dispose();
		}
		/// <summary>
		/// Do Default Action
		/// AutoGen Generted
		/// </summary>
		[DispId(36)]
		public void DoDefaultAction()
		{
			_PanelContainerDesigner.DoDefaultAction();
		}
		/// <summary>
		/// Initialize Existing Component
		/// AutoGen Generted
		/// </summary>
		[DispId(37)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			// The project dictionary is unwrapped to a framework IDictionary before the call.
			_PanelContainerDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}
		/// <summary>
		/// Initialize New Component
		/// AutoGen Generted
		/// </summary>
		[DispId(38)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			// The defaults are converted the same way as for an existing component.
			_PanelContainerDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}
		/// <summary>
		/// ToString
		/// AutoGen Generted
		/// </summary>
		[DispId(39)]
		public override string ToString()
		{
			return _PanelContainerDesigner.ToString();
		}
		/// <summary>
		/// Equals
		/// AutoGen Generted
		/// </summary>
		[DispId(40)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparing, so comparing against another wrapper of
			// the same designer uses the designer's own Equals on the two underlying objects.
			return _PanelContainerDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Equals
		/// AutoGen Generted
		/// </summary>
		[DispId(41)]
		public bool Equals(ClrObject obj)
		{
			// Same comparison for callers holding a ClrObject.
			return _PanelContainerDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// GetHashCode
		/// AutoGen Generted
		/// </summary>
		[DispId(42)]
		public override int GetHashCode()
		{
			// Taken from the inner designer, so it agrees with Equals above when wrappers are used
			// as keys.
			return _PanelContainerDesigner.GetHashCode();
		}
		/// <summary>
		/// As Container Control Designer
		/// AutoGen Generted
		/// </summary>
		[DispId(43)]
		public ContainerControlDesigner AsContainerControlDesigner()
		{
			// Each As method re-wraps the same inner designer under another interface, so the
			// results share one underlying object.
			return VallaRel.Common.ClrUtils.Wrap<ContainerControlDesigner>(_PanelContainerDesigner);
		}
		/// <summary>
		/// As ITree Designer
		/// AutoGen Generted
		/// </summary>
		[DispId(44)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_PanelContainerDesigner);
		}
		/// <summary>
		/// As IDesigner
		/// AutoGen Generted
		/// </summary>
		[DispId(45)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_PanelContainerDesigner);
		}
		/// <summary>
		/// As IDisposable
		/// AutoGen Generted
		/// </summary>
		[DispId(46)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_PanelContainerDesigner);
		}
		/// <summary>
		/// As IDesigner Filter
		/// AutoGen Generted
		/// </summary>
		[DispId(47)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_PanelContainerDesigner);
		}
		/// <summary>
		/// As IComponent Initializer
		/// AutoGen Generted
		/// </summary>
		[DispId(48)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_PanelContainerDesigner);
		}
		/// <summary>
		/// GetType
		/// AutoGen Generted
		/// </summary>
		[DispId(49)]
		public new Type GetType()
		{
			return _PanelContainerDesigner.GetType();
		}
		/// <summary>
		/// GetWrappedType
		/// AutoGen Generted
		/// </summary>
		[DispId(50)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// Unwrap: Returns Unwrapped Object if Present or RWrapper
		/// AutoGen Generated
		/// </summary>
		[DispId(51)]
		public object Unwrap()
		{
			// Returns the inner designer itself, not a copy.
			return _PanelContainerDesigner; 
		}
		/// <summary>
		/// ToPointer::Returns Memory Address for Type Mapping in Memory
		/// AutoGen Generated
		/// </summary>
		[DispId(52)]
		public IntPtr AsPointer()
		{
			// The pointer refers to the inner designer, not to this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_PanelContainerDesigner); 
		}
		/// <summary>
		/// As Clr Object: Returns ClrObject wrapping Type
		/// AutoGen Generated
		/// </summary>
		[DispId(53)]
		public ClrObject AsClrObject()
		{
			// Gives the same result as the implicit ClrObject conversion on a non-null wrapper.
			return VallaRel.Common.ClrUtils.AsClrObject(_PanelContainerDesigner); 
		}
	}
}
