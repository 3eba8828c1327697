/*
 * Wraps one library HyperLinkDesigner so it can be handled as an IClrObject, exposing its
 * properties and methods from three base classes under consecutive DispId values 0 to 50. Every
 * member reads the single private field and casts it to ComponentDesigner, ControlDesigner or
 * HtmlControlDesigner to reach the member it forwards. Arguments are converted on the way in,
 * through ClrUtils for interfaces and plain objects and through explicit casts for the VallaRel
 * counterparts of library types. Results come back through matching casts or ClrUtils.Wrap. The
 * library designer needs Initialize with its component before the members that read Component or
 * render HTML can work, so callers must keep that order through this wrapper. Implicit operators
 * convert between the wrapper, the inner designer and ClrObject, and each maps null to null.
 */
using System;
using System.ComponentModel;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
namespace VallaRel.Web.UI.Design.WebControls
{
    using Collections;
    using ComponentModel;
    using ComponentModel.Design;
    using Drawing;
    using Common;
    public class HyperLinkDesigner : IClrObject
    {
        /// <summary>
        /// This is the inner designer behind every member. Constructors set it and nothing in this
        /// class reassigns it. A wrapper built around null through the first constructor throws on
        /// first use.
        /// </summary>
        private System.Web.UI.Design.WebControls.HyperLinkDesigner _HyperLinkDesigner;
        public HyperLinkDesigner(System.Web.UI.Design.WebControls.HyperLinkDesigner hyperLinkDesigner)
        {
            this._HyperLinkDesigner = hyperLinkDesigner;
        }
        /// <summary>
        /// The library constructor leaves the designer without a component. Call Initialize before
        /// the designer's rendering or component members.
        /// </summary>
        public HyperLinkDesigner()
        {
            this._HyperLinkDesigner = new System.Web.UI.Design.WebControls.HyperLinkDesigner();
        }
        /// <summary>
        /// The TextControlDesigner wrapper goes through ClrUtils.UnWrap, typed to
        /// HyperLinkDesigner, and the result is handed to the first constructor rather than
        /// building a new designer.
        /// </summary>
        public HyperLinkDesigner(TextControlDesigner textcontroldesigner) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.HyperLinkDesigner>(textcontroldesigner))
        {
        }

        /// <summary>
        /// Every conversion creates a new wrapper object, so converting the same inner designer
        /// twice gives two distinct wrapper references.
        /// </summary>
        public static implicit operator HyperLinkDesigner(System.Web.UI.Design.WebControls.HyperLinkDesigner hyperLinkDesigner)
        {
            if (hyperLinkDesigner != null)
            {
                return new HyperLinkDesigner(hyperLinkDesigner);
            }
            return null;
        }

        public static implicit operator System.Web.UI.Design.WebControls.HyperLinkDesigner(HyperLinkDesigner hyperLinkDesigner)
        {
            if (hyperLinkDesigner != null)
            {
                // This returns the stored inner reference itself.
                return hyperLinkDesigner._HyperLinkDesigner;
            }
            return null;
        }
        public static implicit operator HyperLinkDesigner(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The unwrapped value is cast directly, so a non-null ClrObject holding some other
                // kind of object throws InvalidCastException.
                return new HyperLinkDesigner((System.Web.UI.Design.WebControls.HyperLinkDesigner)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(HyperLinkDesigner hyperLinkDesigner)
        {
            if (hyperLinkDesigner != null)
            {
                return ClrUtils.AsClrObject(hyperLinkDesigner._HyperLinkDesigner);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public DesignerActionListCollection ActionLists
        {
            get
            {
                // Library-typed results like this one are converted with an explicit cast to the
                // VallaRel collection type. Interface results further down go through
                // ClrUtils.Wrap instead.
                return (DesignerActionListCollection)((System.ComponentModel.Design.ComponentDesigner)this._HyperLinkDesigner).ActionLists;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool AllowResize
        {
            get
            {
                // The cast to ControlDesigner only picks which base-class member the compiler
                // binds to. Overrides in HyperLinkDesigner still run.
                return ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).AllowResize;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get
            {
                return (DesignerAutoFormatCollection)((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).AutoFormats;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public string ID
        {
            get
            {
                return ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).ID;
            }
            set
            {
                ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).ID = value;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool ViewControlCreated
        {
            get
            {
                // The value is read from and written to the inner designer unchanged, so its rules
                // for when the view control counts as created apply as they are.
                return ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).ViewControlCreated;
            }
            set
            {
                ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).ViewControlCreated = value;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public TemplateGroupCollection TemplateGroups
        {
            get
            {
                return (TemplateGroupCollection)((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).TemplateGroups;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public Control ViewControl
        {
            get
            {
                return (Control)((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).ViewControl;
            }
            set
            {
                ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).ViewControl = (System.Web.UI.Control)value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public DataBindingCollection DataBindings
        {
            get
            {
                // DataBindings and Expressions come from HtmlControlDesigner, the next base class
                // above ControlDesigner, so the field is cast to that type here.
                return (DataBindingCollection)((System.Web.UI.Design.HtmlControlDesigner)this._HyperLinkDesigner).DataBindings;
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public ExpressionBindingCollection Expressions
        {
            get
            {
                return (ExpressionBindingCollection)((System.Web.UI.Design.HtmlControlDesigner)this._HyperLinkDesigner).Expressions;
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public Collections.ICollection AssociatedComponents
        {
            get
            {
                // Interface-typed results are passed through ClrUtils.Wrap with the VallaRel
                // interface type, not cast like the collection results above.
                return ClrUtils.Wrap<Collections.ICollection>(((System.ComponentModel.Design.ComponentDesigner)this._HyperLinkDesigner).AssociatedComponents);
            }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public ComponentModel.IComponent Component
        {
            get
            {
                // The library designer returns the component that Initialize received, so this
                // reads back what was passed to DispId 21.
                return ClrUtils.Wrap<ComponentModel.IComponent>(((System.ComponentModel.Design.ComponentDesigner)this._HyperLinkDesigner).Component);
            }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public DesignerVerbCollection Verbs
        {
            get
            {
                return (DesignerVerbCollection)((System.ComponentModel.Design.ComponentDesigner)this._HyperLinkDesigner).Verbs;
            }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public string GetDesignTimeHtml()
        {
            // ControlDesigner renders design-time HTML for the component set by Initialize.
            // Calling this before Initialize leaves the library designer with no component to
            // render.
            return ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).GetDesignTimeHtml();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void OnComponentChanged(object sender, ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public void OnComponentChanged(ClrObject sender, ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public Drawing.Rectangle GetBounds()
        {
            // The library's System.Drawing.Rectangle result is cast back to the Rectangle type
            // this class uses.
            return (Rectangle)((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).GetBounds();
        }
        [System.Runtime.InteropServices.DispId(16)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            // The regions collection is cast to the library type and passed to the inner designer,
            // which fills it as it renders.
            return ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public string GetPersistenceContent()
        {
            return ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).GetPersistenceContent();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }
        [System.Runtime.InteropServices.DispId(20)]
        public ViewRendering GetViewRendering()
        {
            return (ViewRendering)((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).GetViewRendering();
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void Initialize(ComponentModel.IComponent component)
        {
            ((System.ComponentModel.Design.ComponentDesigner)this._HyperLinkDesigner).Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }
        [System.Runtime.InteropServices.DispId(22)]
        public void Invalidate()
        {
            ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).Invalidate();
        }
        [System.Runtime.InteropServices.DispId(23)]
        public void Invalidate(Rectangle rectangle)
        {
            ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).Invalidate(rectangle: (System.Drawing.Rectangle)rectangle);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public void OnComponentChanging(object sender, ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public void OnComponentChanging(ClrObject sender, ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }
        [System.Runtime.InteropServices.DispId(27)]
        public void RegisterClone(object original, object clone)
        {
            ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }
        [System.Runtime.InteropServices.DispId(28)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }
        [System.Runtime.InteropServices.DispId(29)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content: content);
        }
        [System.Runtime.InteropServices.DispId(30)]
        public void UpdateDesignTimeHtml()
        {
            ((System.Web.UI.Design.ControlDesigner)this._HyperLinkDesigner).UpdateDesignTimeHtml();
        }
        [System.Runtime.InteropServices.DispId(31)]
        public void OnSetParent()
        {
            ((System.Web.UI.Design.HtmlControlDesigner)this._HyperLinkDesigner).OnSetParent();
        }
        [System.Runtime.InteropServices.DispId(32)]
        public void Dispose()
        {
            ((System.ComponentModel.Design.ComponentDesigner)this._HyperLinkDesigner).Dispose();
        }
        [System.Runtime.InteropServices.DispId(33)]
        public void DoDefaultAction()
        {
            ((System.ComponentModel.Design.ComponentDesigner)this._HyperLinkDesigner).DoDefaultAction();
        }
        [System.Runtime.InteropServices.DispId(34)]
        public void InitializeExistingComponent(Collections.IDictionary defaultValues)
        {
            ((System.ComponentModel.Design.ComponentDesigner)this._HyperLinkDesigner).InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        [System.Runtime.InteropServices.DispId(35)]
        public void InitializeNewComponent(Collections.IDictionary defaultValues)
        {
            ((System.ComponentModel.Design.ComponentDesigner)this._HyperLinkDesigner).InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        [System.Runtime.InteropServices.DispId(36)]
        public override string ToString()
        {
            return this._HyperLinkDesigner.ToString();
        }
        [System.Runtime.InteropServices.DispId(37)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so the inner designer's Equals decides
            // the result. DispId 38 does the same for a ClrObject.
            return this._HyperLinkDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(38)]
        public bool Equals(ClrObject obj)
        {
            return this._HyperLinkDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(39)]
        public override int GetHashCode()
        {
            // The hash code comes from the inner designer, in step with Equals. Change the two
            // together to keep hashed collections consistent.
            return this._HyperLinkDesigner.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(40)]
        public TextControlDesigner AsTextControlDesigner()
        {
            // Each As method wraps this same inner designer under a different VallaRel type
            // through ClrUtils.Wrap. None of them creates a new library designer.
            return ClrUtils.Wrap<TextControlDesigner>(this._HyperLinkDesigner);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return ClrUtils.Wrap<ComponentModel.Design.ITreeDesigner>(this._HyperLinkDesigner);
        }
        [System.Runtime.InteropServices.DispId(42)]
        public ComponentModel.Design.IDesigner AsIDesigner()
        {
            return ClrUtils.Wrap<ComponentModel.Design.IDesigner>(this._HyperLinkDesigner);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._HyperLinkDesigner);
        }
        [System.Runtime.InteropServices.DispId(44)]
        public ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return ClrUtils.Wrap<ComponentModel.Design.IDesignerFilter>(this._HyperLinkDesigner);
        }
        [System.Runtime.InteropServices.DispId(45)]
        public ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return ClrUtils.Wrap<ComponentModel.Design.IComponentInitializer>(this._HyperLinkDesigner);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType only for calls typed as this class, and those
            // report the inner designer's type. Through an object reference the wrapper's own type
            // is returned.
            return (Type)this._HyperLinkDesigner.GetType();
        }
        [System.Runtime.InteropServices.DispId(47)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this reports the runtime type of this wrapper
            // class.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(48)]
        public object Unwrap()
        {
            // This returns the same inner reference as the implicit conversion to the library
            // HyperLinkDesigner.
            return this._HyperLinkDesigner;
        }
        [System.Runtime.InteropServices.DispId(49)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._HyperLinkDesigner);
        }
        [System.Runtime.InteropServices.DispId(50)]
        public ClrObject AsClrObject()
        {
            // This matches the implicit conversion to ClrObject, except that it is called on an
            // instance and so never reaches the null branch.
            return ClrUtils.AsClrObject(this._HyperLinkDesigner);
        }
    }
   
 }
