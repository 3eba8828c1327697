/*
 * Wraps a System.Web.UI.Design.WebControls.WebParts.EditorPartDesigner so it can be driven through
 * VallaRel types and COM late binding. A single private field holds the framework designer, and
 * every property and method forwards to it. Arguments are converted from VallaRel types to
 * framework types on the way in, through ClrUtils unwrap helpers or casts, and results are
 * converted back on the way out. Implicit operators convert in both directions between the
 * wrapper, the framework designer and ClrObject, mapping null to null. The As… methods and Unwrap
 * expose the same inner instance under other types.
 */
namespace VallaRel.Web.UI.Design.WebControls.WebParts
{
    using VallaRel;
    using VallaRel.Collections;
    using VallaRel.ComponentModel;
    using VallaRel.ComponentModel.Design;
    using VallaRel.Drawing;
    using VallaRel.Web.UI;
    using VallaRel.Web.UI.Design;
    using VallaRel.Web.UI.WebControls;
    using System;
    using System.Runtime.InteropServices;
    using ClrUtils = VallaRel.Common.ClrUtils;
    
    /// <summary>
    /// Holds no state besides the wrapped designer, so two wrappers around one designer behave
    /// identically, and changes made through either are seen by both.
    /// </summary>
    public class EditorPartDesigner : IClrObject
    {

        /// <summary>
        /// The only state, and the target of every forwarding member. It is set once in a
        /// constructor and never reassigned. No constructor checks it for null, so a null here
        /// makes every member throw NullReferenceException.
        /// </summary>
        private System.Web.UI.Design.WebControls.WebParts.EditorPartDesigner _EditorPartDesigner;

        /// <summary>
        /// Stores the given instance as is, without copying it; the caller and this wrapper share
        /// one designer.
        /// </summary>
        public EditorPartDesigner(System.Web.UI.Design.WebControls.WebParts.EditorPartDesigner editorPartDesigner)
        {
            this._EditorPartDesigner = editorPartDesigner;
        }

        /// <summary>
        /// Creates a fresh framework designer with no component attached. Per ComponentDesigner's
        /// contract, Component stays null until Initialize is called, so call Initialize before
        /// using members that depend on the component.
        /// </summary>
        public EditorPartDesigner()
        {
            this._EditorPartDesigner = new System.Web.UI.Design.WebControls.WebParts.EditorPartDesigner();
        }
        /// <summary>
        /// Recovers the framework EditorPartDesigner held inside a PartDesigner wrapper through
        /// ClrUtils.UnWrap. It then chains to the wrapping constructor, so both wrappers end up
        /// sharing the same inner instance.
        /// </summary>
        public EditorPartDesigner(PartDesigner partdesigner) : 
        this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.WebParts.EditorPartDesigner>(partdesigner))
        {
        }
        
        /// <summary>
        /// Allocates a new wrapper on every conversion, so converting one designer twice yields two
        /// distinct wrapper objects. Reference equality between wrappers therefore cannot be relied
        /// on; use Equals, which compares the inner designers.
        /// </summary>
        public static implicit operator EditorPartDesigner(System.Web.UI.Design.WebControls.WebParts.EditorPartDesigner editorPartDesigner)
        {
            if ((null != editorPartDesigner))
            {
                return new EditorPartDesigner(editorPartDesigner);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the inner instance itself rather than a new object, so round-tripping framework
        /// → wrapper → framework gives back the original reference.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.WebParts.EditorPartDesigner(EditorPartDesigner editorPartDesigner)
        {
            if ((null != editorPartDesigner))
            {
                return editorPartDesigner._EditorPartDesigner;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Unwraps the ClrObject through ClrUtils.UnwrapObject and casts the result to the
        /// framework designer. The cast throws InvalidCastException if the ClrObject holds anything
        /// else.
        /// </summary>
        public static implicit operator EditorPartDesigner(ClrObject rObject)
        {
            if ((null != rObject))
            {
                return new EditorPartDesigner(((System.Web.UI.Design.WebControls.WebParts.EditorPartDesigner)(ClrUtils.UnwrapObject(rObject))));
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Same result as AsClrObject, but a null wrapper converts to a null ClrObject instead of
        /// throwing.
        /// </summary>
        public static implicit operator ClrObject(EditorPartDesigner editorPartDesigner)
        {
            if ((null != editorPartDesigner))
            {
                return ClrUtils.AsClrObject(editorPartDesigner._EditorPartDesigner);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// DispId values run from 0 to 49 in member order and give each member its COM dispatch
        /// identifier. Renumbering or inserting members shifts the identifiers that late-bound
        /// callers depend on.
        /// </summary>
        [DispId(0)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get
            {
                // The cast turns the framework action-list collection into the VallaRel collection
                // type. The same cast-based conversion pattern is used for the other collection
                // and drawing results below.
                return ((VallaRel.ComponentModel.Design.DesignerActionListCollection)(this._EditorPartDesigner.ActionLists));
            }
        }

        [DispId(1)]
        public bool AllowResize
        {
            get
            {
                // The upcast to ControlDesigner binds the call to the member as ControlDesigner
                // declares it. Members declared on HtmlControlDesigner are reached the same way
                // through that base class.
                return ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).AllowResize;
            }
        }

        [DispId(2)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get
            {
                return ((DesignerAutoFormatCollection)(((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).AutoFormats));
            }
        }

        [DispId(3)]
        public string ID
        {
            get
            {
                return ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).ID;
            }
            set
            {
                ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).ID = value;
            }
        }

        [DispId(4)]
        public bool ViewControlCreated
        {
            get
            {
                return ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).ViewControlCreated;
            }
            set
            {
                ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).ViewControlCreated = value;
            }
        }

        [DispId(5)]
        public TemplateGroupCollection TemplateGroups
        {
            get
            {
                return ((TemplateGroupCollection)(((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).TemplateGroups));
            }
        }

        [DispId(6)]
        public Control ViewControl
        {
            get
            {
                return ((Control)(((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).ViewControl));
            }
            set
            {
                ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).ViewControl = ((System.Web.UI.Control)value);
            }
        }

        [DispId(7)]
        public DataBindingCollection DataBindings
        {
            get
            {
                return ((DataBindingCollection)(((System.Web.UI.Design.HtmlControlDesigner)this._EditorPartDesigner).DataBindings));
            }
        }

        [DispId(8)]
        public ExpressionBindingCollection Expressions
        {
            get
            {
                return ((ExpressionBindingCollection)(((System.Web.UI.Design.HtmlControlDesigner)this._EditorPartDesigner).Expressions));
            }
        }

        [DispId(9)]
        public VallaRel.Collections.ICollection AssociatedComponents
        {
            get
            {
                // Unlike the casts used for other collections, this one and Component are wrapped
                // through ClrUtils.Wrap into VallaRel interface types.
                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._EditorPartDesigner.AssociatedComponents);
            }
        }

        [DispId(10)]
        public VallaRel.ComponentModel.IComponent Component
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._EditorPartDesigner.Component);
            }
        }

        [DispId(11)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get
            {
                return ((VallaRel.ComponentModel.Design.DesignerVerbCollection)(this._EditorPartDesigner.Verbs));
            }
        }

        [DispId(12)]
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            // Unwraps the VallaRel component to the framework IComponent first, because the
            // framework designer only accepts framework types.
            this._EditorPartDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        [DispId(13)]
        public string GetDesignTimeHtml()
        {
            return ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).GetDesignTimeHtml();
        }

        [DispId(14)]
        public VallaRel.Drawing.Rectangle GetBounds()
        {
            return ((VallaRel.Drawing.Rectangle)(((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).GetBounds()));
        }

        [DispId(15)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            // Converts the VallaRel region collection to the framework type before the call.
            // Regions the framework adds are therefore added to the converted collection, not
            // necessarily to the one passed in.
            return ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).GetDesignTimeHtml(((System.Web.UI.Design.DesignerRegionCollection)(regions)));
        }

        [DispId(16)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).GetEditableDesignerRegionContent(((System.Web.UI.Design.EditableDesignerRegion)(region)));
        }

        [DispId(17)]
        public string GetPersistenceContent()
        {
            return ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).GetPersistenceContent();
        }

        [DispId(18)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }

        [DispId(19)]
        public ViewRendering GetViewRendering()
        {
            return ((ViewRendering)(((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).GetViewRendering()));
        }

        [DispId(20)]
        public void Invalidate()
        {
            ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).Invalidate();
        }

        [DispId(21)]
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).Invalidate(((System.Drawing.Rectangle)(rectangle)));
        }

        [DispId(22)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).OnAutoFormatApplied(((System.Web.UI.Design.DesignerAutoFormat)(appliedAutoFormat)));
        }

        [DispId(23)]
        public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).OnComponentChanged(ClrUtils.UnwrapObject(sender), ((System.ComponentModel.Design.ComponentChangedEventArgs)(ce)));
        }

        [DispId(24)]
        public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).OnComponentChanged(ClrUtils.UnwrapObject(sender), ((System.ComponentModel.Design.ComponentChangedEventArgs)(ce)));
        }

        [DispId(25)]
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).OnComponentChanging(ClrUtils.UnwrapObject(sender), ((System.ComponentModel.Design.ComponentChangingEventArgs)(ce)));
        }

        [DispId(26)]
        public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).OnComponentChanging(ClrUtils.UnwrapObject(sender), ((System.ComponentModel.Design.ComponentChangingEventArgs)(ce)));
        }

        [DispId(27)]
        public void RegisterClone(object original, object clone)
        {
            ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [DispId(28)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [DispId(29)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).SetEditableDesignerRegionContent(((System.Web.UI.Design.EditableDesignerRegion)(region)), content);
        }

        [DispId(30)]
        public void UpdateDesignTimeHtml()
        {
            ((System.Web.UI.Design.ControlDesigner)this._EditorPartDesigner).UpdateDesignTimeHtml();
        }

        [DispId(31)]
        public void OnSetParent()
        {
            ((System.Web.UI.Design.HtmlControlDesigner)this._EditorPartDesigner).OnSetParent();
        }

        [DispId(32)]
        public void Dispose()
        {
            // Disposes the shared inner designer. Every other wrapper or raw reference to that
            // instance sees it disposed as well.
            this._EditorPartDesigner.Dispose();
        }

        [DispId(33)]
        public void DoDefaultAction()
        {
            this._EditorPartDesigner.DoDefaultAction();
        }

        [DispId(34)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            // The VallaRel dictionary is unwrapped to a framework IDictionary, so the framework
            // reads the underlying default values directly.
            this._EditorPartDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [DispId(35)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            this._EditorPartDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [DispId(36)]
        public override string ToString()
        {
            return ((object)(this._EditorPartDesigner)).ToString();
        }

        [DispId(37)]
        public override bool Equals(object obj)
        {
            // Compares the inner designer with the unwrapped argument rather than comparing
            // wrapper references, so equality follows what is wrapped.
            return ((object)(this._EditorPartDesigner)).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(38)]
        public bool Equals(ClrObject obj)
        {
            return ((object)(this._EditorPartDesigner)).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(39)]
        public override int GetHashCode()
        {
            // Hashes the inner designer, in line with Equals, so equal wrappers produce equal hash
            // codes.
            return ((object)(this._EditorPartDesigner)).GetHashCode();
        }

        [DispId(40)]
        public PartDesigner AsPartDesigner()
        {
            // Presents the same inner designer through the PartDesigner wrapper type. Passing that
            // result to the PartDesigner constructor above gives back a wrapper over this same
            // instance.
            return ClrUtils.Wrap<PartDesigner>(this._EditorPartDesigner);
        }

        [DispId(41)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(this._EditorPartDesigner);
        }

        [DispId(42)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(this._EditorPartDesigner);
        }

        [DispId(43)]
        public System.IDisposable AsIDisposable()
        {
            // Returns an IDisposable view of the inner designer, so disposing through it has the
            // same effect as Dispose here.
            return ClrUtils.Wrap<System.IDisposable>(this._EditorPartDesigner);
        }

        [DispId(44)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(this._EditorPartDesigner);
        }

        [DispId(45)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(this._EditorPartDesigner);
        }

        /// <summary>
        /// Hides object.GetType with new, so a call on a variable typed as this class returns the
        /// inner designer's runtime type converted to VallaRel.Type. A call through an object
        /// reference still gets the wrapper's own type.
        /// </summary>
        [DispId(46)]
        public new VallaRel.Type GetType()
        {
            return ((System.Type)(((object)(this._EditorPartDesigner)).GetType()));
        }

        [DispId(47)]
        public System.Type GetWrappedType()
        {
            // Calls object.GetType on the wrapper itself through base, so it returns this wrapper
            // class's type rather than the inner designer's.
            return ((System.Type)(base.GetType()));
        }

        [DispId(48)]
        public object Unwrap()
        {
            // Hands out the live inner instance without copying it; changes made through it act
            // directly on this wrapper's designer.
            return this._EditorPartDesigner;
        }

        [DispId(49)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._EditorPartDesigner);
        }

        [DispId(50)]
        public ClrObject AsClrObject()
        {
            // Unlike the implicit conversion to ClrObject, this is called on an existing wrapper,
            // so it has no null branch.
            return ClrUtils.AsClrObject(this._EditorPartDesigner);
        }
    }
}
