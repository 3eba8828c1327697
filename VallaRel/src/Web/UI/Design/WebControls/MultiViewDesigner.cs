/*
 * Wraps an ASP.NET framework MultiViewDesigner in a VallaRel type so callers work with VallaRel
 * types rather than framework ones. Each property and method forwards to the single wrapped
 * designer held in _MultiViewDesigner. Arguments are unwrapped into framework types on the way in,
 * and results are wrapped or converted on the way out. The implicit operators and the As* methods
 * move values between this wrapper, the framework designer and ClrObject. The only state is the
 * wrapped instance; whichever constructor or conversion builds a wrapper sets it.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.ComponentModel;
using System.ComponentModel.Design;

using VallaRel.Common;
using VallaRel.Web.UI;
using VallaRel.Web.UI.WebControls;
using VallaRel.Drawing;
using VallaRel.ComponentModel;
using VallaRel.Collections;

namespace VallaRel.Web.UI.Design.WebControls
{
	public class MultiViewDesigner : IClrObject
	{
		/// <summary>
		/// The framework designer that every member forwards to. It is never reassigned after
		/// construction, so one wrapper always stands for the same designer.
		/// </summary>
		private System.Web.UI.Design.WebControls.MultiViewDesigner _MultiViewDesigner;

		/// <summary>
		/// Adopts an existing framework designer as is. A null argument is stored unchanged, and
		/// every forwarding member would then throw NullReferenceException.
		/// </summary>
		public MultiViewDesigner(System.Web.UI.Design.WebControls.MultiViewDesigner multiViewDesigner):base()
		{
			_MultiViewDesigner = multiViewDesigner;
		}
		
		/// <summary>
		/// Creates a fresh framework designer that is not yet bound to any component. In the
		/// framework, Component stays null until Initialize (DispId 23) is called with the control
		/// to design.
		/// </summary>
		public MultiViewDesigner():base()
		{
			_MultiViewDesigner = new System.Web.UI.Design.WebControls.MultiViewDesigner();
		}

		/// <summary>
		/// Chains to the adopting constructor, so no second designer is created. UnWrap is asked
		/// for the framework MultiViewDesigner held behind the ContainerControlDesigner wrapper.
		/// </summary>
		public MultiViewDesigner(ContainerControlDesigner containercontroldesigner) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.MultiViewDesigner>(containercontroldesigner))
		{
		}
		
		/// <summary>
		/// Null maps to null. Any other value gets a new wrapper on each conversion, so converting
		/// the same designer twice gives two distinct wrapper objects that share one inner
		/// designer.
		/// </summary>
		public static implicit operator MultiViewDesigner(System.Web.UI.Design.WebControls.MultiViewDesigner multiViewDesigner)
		{
			return multiViewDesigner == null ? (MultiViewDesigner)null : new MultiViewDesigner(multiViewDesigner);
		}

		/// <summary>
		/// Hands back the inner designer itself, not a copy. This is the same object that Unwrap
		/// returns.
		/// </summary>
		public static implicit operator System.Web.UI.Design.WebControls.MultiViewDesigner(MultiViewDesigner multiViewDesigner)
		{
			return multiViewDesigner == null ? (System.Web.UI.Design.WebControls.MultiViewDesigner)null : multiViewDesigner._MultiViewDesigner;
		}

		/// <summary>
		/// The object returned by UnwrapObject goes through a C# reference cast. If it is not a
		/// framework MultiViewDesigner, the conversion throws InvalidCastException instead of
		/// returning null.
		/// </summary>
		public static implicit operator MultiViewDesigner(ClrObject rObject)
		{
			return rObject == (ClrObject)null ? (MultiViewDesigner)null : new MultiViewDesigner((System.Web.UI.Design.WebControls.MultiViewDesigner)ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// Builds the ClrObject from the inner designer, not from this wrapper. A round trip
		/// through ClrObject and back through the operator above therefore creates a new wrapper.
		/// </summary>
		public static implicit operator ClrObject(MultiViewDesigner multiViewDesigner)
		{
			return multiViewDesigner == null ? (ClrObject)null : ClrUtils.AsClrObject(multiViewDesigner._MultiViewDesigner);
		}

		/// <summary>
		/// The DispId values run from 0 to 53 in declaration order and identify the members to
		/// late-bound COM callers. Renumbering or reusing one changes which member those callers
		/// reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool AllowResize
		{
			get
			{
				return _MultiViewDesigner.AllowResize;
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public string FrameCaption
		{
			get
			{
				return _MultiViewDesigner.FrameCaption;
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Web.UI.WebControls.Style FrameStyle
		{
			get
			{
				return _MultiViewDesigner.FrameStyle;
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
			get
			{
				return _MultiViewDesigner.ActionLists;
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public DesignerAutoFormatCollection AutoFormats
		{
			get
			{
				return _MultiViewDesigner.AutoFormats;
			}
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public string ID
		{
			get
			{
				return _MultiViewDesigner.ID;
			}
			set
			{
				_MultiViewDesigner.ID = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public bool ViewControlCreated
		{
			get
			{
				return _MultiViewDesigner.ViewControlCreated;
			}
			set
			{
				_MultiViewDesigner.ViewControlCreated = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public TemplateGroupCollection TemplateGroups
		{
			get
			{
				return _MultiViewDesigner.TemplateGroups;
			}
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public Control ViewControl
		{
			get
			{
				return _MultiViewDesigner.ViewControl;
			}
			set
			{
				// The setter casts the value to the framework Control before storing it. The
				// getter above relies on the conversion going the other way.
				_MultiViewDesigner.ViewControl = (System.Web.UI.Control)value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public DataBindingCollection DataBindings
		{
			get
			{
				return _MultiViewDesigner.DataBindings;
			}
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public ExpressionBindingCollection Expressions
		{
			get
			{
				return _MultiViewDesigner.Expressions;
			}
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Collections.ICollection AssociatedComponents
		{
			get
			{
				// The framework collection is wrapped on each read, so every access returns a new
				// wrapper object.
				return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_MultiViewDesigner.AssociatedComponents);
			}
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.ComponentModel.IComponent Component
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_MultiViewDesigner.Component);
			}
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get
			{
				return _MultiViewDesigner.Verbs;
			}
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Collections.IDictionary GetDesignTimeCssAttributes()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_MultiViewDesigner.GetDesignTimeCssAttributes());
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public string GetPersistenceContent()
		{
			return _MultiViewDesigner.GetPersistenceContent();
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
		{
			return _MultiViewDesigner.GetEditableDesignerRegionContent(region);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
		{
			_MultiViewDesigner.SetEditableDesignerRegionContent(region, content);
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public string GetDesignTimeHtml(DesignerRegionCollection regions)
		{
			return _MultiViewDesigner.GetDesignTimeHtml(regions);
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Drawing.Rectangle GetBounds()
		{
			return _MultiViewDesigner.GetBounds();
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public string GetDesignTimeHtml()
		{
			return _MultiViewDesigner.GetDesignTimeHtml();
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public void Localize(IDesignTimeResourceWriter resourceWriter)
		{
			// The resource writer is unwrapped to the framework interface before it is forwarded.
			_MultiViewDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		public ViewRendering GetViewRendering()
		{
			return _MultiViewDesigner.GetViewRendering();
		}
		
		[System.Runtime.InteropServices.DispId(23)]
		public void Initialize(VallaRel.ComponentModel.IComponent component)
		{
			_MultiViewDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}
		
		[System.Runtime.InteropServices.DispId(24)]
		public void Invalidate()
		{
			_MultiViewDesigner.Invalidate();
		}
		
		[System.Runtime.InteropServices.DispId(25)]
		public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
		{
			// The VallaRel rectangle is converted explicitly to System.Drawing.Rectangle. The
			// parameterless overload above asks the framework designer to invalidate its whole
			// area.
			_MultiViewDesigner.Invalidate((System.Drawing.Rectangle)rectangle);
		}
		
		[System.Runtime.InteropServices.DispId(26)]
		public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
		{
			_MultiViewDesigner.OnAutoFormatApplied(appliedAutoFormat);
		}
		
		[System.Runtime.InteropServices.DispId(27)]
		public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			// The object overload and the ClrObject overload both run the sender through
			// UnwrapObject, so the framework designer receives the same sender whichever one a
			// caller binds to.
			_MultiViewDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
		}
		
		[System.Runtime.InteropServices.DispId(28)]
		public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			_MultiViewDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
		}
		
		[System.Runtime.InteropServices.DispId(29)]
		public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			_MultiViewDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
		}
		
		[System.Runtime.InteropServices.DispId(30)]
		public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			_MultiViewDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
		}
		
		[System.Runtime.InteropServices.DispId(31)]
		public void RegisterClone(object original, object clone)
		{
			// Both the original and the clone are unwrapped before the framework designer records
			// the pair.
			_MultiViewDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}
		
		[System.Runtime.InteropServices.DispId(32)]
		public void RegisterClone(ClrObject original, ClrObject clone)
		{
			_MultiViewDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}
		
		[System.Runtime.InteropServices.DispId(33)]
		public void UpdateDesignTimeHtml()
		{
			_MultiViewDesigner.UpdateDesignTimeHtml();
		}
		
		[System.Runtime.InteropServices.DispId(34)]
		public void OnSetParent()
		{
			_MultiViewDesigner.OnSetParent();
		}
		
		[System.Runtime.InteropServices.DispId(35)]
		public void Dispose()
		{
			// Disposes only the inner designer. This wrapper keeps its reference, so members
			// called afterwards still reach the disposed designer.
			_MultiViewDesigner.Dispose();
		}
		
		[System.Runtime.InteropServices.DispId(36)]
		public void DoDefaultAction()
		{
			_MultiViewDesigner.DoDefaultAction();
		}
		
		[System.Runtime.InteropServices.DispId(37)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			_MultiViewDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}
		
		[System.Runtime.InteropServices.DispId(38)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			_MultiViewDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}
		
		[System.Runtime.InteropServices.DispId(39)]
		public override string ToString()
		{
			// Text, equality and hash code all come from the inner designer, which keeps Equals
			// and GetHashCode consistent with each other.
			return _MultiViewDesigner.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(40)]
		public override bool Equals(Object obj)
		{
			// The argument is unwrapped first, and the comparison is then made by the inner
			// designer's Equals.
			return _MultiViewDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(41)]
		public bool Equals(ClrObject obj)
		{
			return _MultiViewDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(42)]
		public override int GetHashCode()
		{
			return _MultiViewDesigner.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(43)]
		public ContainerControlDesigner AsContainerControlDesigner()
		{
			// Each As* method wraps the same inner designer as a different VallaRel view. Nothing
			// is copied, so a change made through any view reaches this designer.
			return ClrUtils.Wrap<ContainerControlDesigner>(_MultiViewDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(44)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_MultiViewDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(45)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_MultiViewDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(46)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_MultiViewDesigner);
		}

		[System.Runtime.InteropServices.DispId(47)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_MultiViewDesigner);
		}

		[System.Runtime.InteropServices.DispId(48)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_MultiViewDesigner);
		}

		/// <summary>
		/// Hides object.GetType and reports the inner designer's runtime type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public new Type GetType()
		{
			return _MultiViewDesigner.GetType();
		}

		/// <summary>
		/// base.GetType() reaches object.GetType, so this returns the runtime type of the wrapper
		/// instance itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(51)]
		public object Unwrap()
		{
			// Returns the inner designer as object, the same instance that the implicit conversion
			// to the framework type gives.
			return _MultiViewDesigner;
		}

		[System.Runtime.InteropServices.DispId(52)]
		public IntPtr AsPointer()
		{
			// The pointer and the ClrObject below are both built from the inner designer, not from
			// this wrapper.
			return ClrUtils.AsPointer(_MultiViewDesigner);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_MultiViewDesigner);
		}

	}

}
