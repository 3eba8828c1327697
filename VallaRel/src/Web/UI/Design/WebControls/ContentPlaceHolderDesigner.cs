/*
 * Wraps an ASP.NET ContentPlaceHolderDesigner in a class that implements IClrObject and marks each
 * public member with a DispId, so late-bound callers can use the designer. The framework object is
 * held in one field. Every property and method forwards to it, and many arguments and results pass
 * through ClrUtils on the way in or out. Implicit operators let the wrapper stand in for the
 * framework designer or a ClrObject, and the As* methods return the same object wrapped as one of
 * its other interfaces.
 */
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI.Design.WebControls
{
    /// <summary>
    /// Has no state of its own beyond the wrapped designer, so two wrappers around one framework
    /// object act the same for every forwarded call.
    /// </summary>
    public class ContentPlaceHolderDesigner : IClrObject
    {
        /// <summary>
        /// Set by each constructor and never reassigned. No member checks it for null, so a wrapper
        /// built from a null designer through the first constructor throws NullReferenceException
        /// on any forwarded member.
        /// </summary>
        private System.Web.UI.Design.WebControls.ContentPlaceHolderDesigner _ContentPlaceHolderDesigner;

        public ContentPlaceHolderDesigner(System.Web.UI.Design.WebControls.ContentPlaceHolderDesigner contentPlaceHolderDesigner)
        {
            this._ContentPlaceHolderDesigner = contentPlaceHolderDesigner;
        }

        /// <summary>
        /// Creates a fresh framework designer that is not yet tied to a component. Initialize has
        /// to be called before Component and the other component-based members have anything to
        /// work on.
        /// </summary>
        public ContentPlaceHolderDesigner()
        {
            this._ContentPlaceHolderDesigner = new System.Web.UI.Design.WebControls.ContentPlaceHolderDesigner();
        }

        /// <summary>
        /// Converts the ControlDesigner argument to the framework ContentPlaceHolderDesigner type
        /// with ClrUtils.UnWrap, then chains to the wrapping constructor.
        /// </summary>
        public ContentPlaceHolderDesigner(ControlDesigner controldesigner) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.ContentPlaceHolderDesigner>(controldesigner))
        {
        }

        /// <summary>
        /// A null source gives null rather than a wrapper around null. Each non-null conversion
        /// allocates a new wrapper, so repeated conversions of one designer give distinct wrapper
        /// instances.
        /// </summary>
        public static implicit operator ContentPlaceHolderDesigner(System.Web.UI.Design.WebControls.ContentPlaceHolderDesigner contentPlaceHolderDesigner)
        {
            if (contentPlaceHolderDesigner != null)
            {
                return new ContentPlaceHolderDesigner(contentPlaceHolderDesigner);
            }

            return null;
        }

        /// <summary>
        /// Returns the held framework object itself, or null for a null wrapper.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.ContentPlaceHolderDesigner(ContentPlaceHolderDesigner contentPlaceHolderDesigner)
        {
            if (contentPlaceHolderDesigner != null)
            {
                return contentPlaceHolderDesigner._ContentPlaceHolderDesigner;
            }

            return null;
        }

        public static implicit operator ContentPlaceHolderDesigner(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the object behind the ClrObject is not
                // a ContentPlaceHolderDesigner. If it unwraps to null, the result is a wrapper
                // around null.
                return new ContentPlaceHolderDesigner((System.Web.UI.Design.WebControls.ContentPlaceHolderDesigner)ClrUtils.UnwrapObject(rObject));
            }

            return null;

        }

        public static implicit operator ClrObject(ContentPlaceHolderDesigner contentPlaceHolderDesigner)
        {

            if (contentPlaceHolderDesigner != null)
            {
                // Unlike the conversion above, this hands back a ClrObject produced by ClrUtils,
                // not the wrapper.
                return ClrUtils.AsClrObject(contentPlaceHolderDesigner._ContentPlaceHolderDesigner);
            }
            return null;

        }

        /// <summary>
        /// The DispId values run from 0 to 50 in declaration order and are the dispatch identifiers
        /// late-bound callers bind to. Renumbering or reordering them changes the IDs those callers
        /// see.
        /// </summary>
        [DispId(0)]
        public bool AllowResize
        {
            get
            {
                return this._ContentPlaceHolderDesigner.AllowResize;
            }
        }

        [DispId(1)]
        public DesignerActionListCollection ActionLists
        {
            get
            {
                return this._ContentPlaceHolderDesigner.ActionLists;
            }
        }

        [DispId(2)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get
            {
                return this._ContentPlaceHolderDesigner.AutoFormats;
            }
        }

        [DispId(3)]
        public string ID
        {
            get
            {
                return this._ContentPlaceHolderDesigner.ID;
            }

            set
            {
                this._ContentPlaceHolderDesigner.ID = value;
            }
        }

        [DispId(4)]
        public bool ViewControlCreated
        {
            get
            {
                return this._ContentPlaceHolderDesigner.ViewControlCreated;
            }

            set
            {
                this._ContentPlaceHolderDesigner.ViewControlCreated = value;
            }
        }

        [DispId(5)]
        public TemplateGroupCollection TemplateGroups
        {
            get
            {
                return this._ContentPlaceHolderDesigner.TemplateGroups;
            }
        }

        [DispId(6)]
        public Control ViewControl
        {
            get
            {
                return this._ContentPlaceHolderDesigner.ViewControl;
            }
            set
            {
                this._ContentPlaceHolderDesigner.ViewControl = value;
            }
        }

        [DispId(7)]
        public DataBindingCollection DataBindings
        {
            get
            {
                return this._ContentPlaceHolderDesigner.DataBindings;
            }
        }

        [DispId(8)]
        public ExpressionBindingCollection Expressions
        {
            get
            {
                return this._ContentPlaceHolderDesigner.Expressions;
            }
        }

        /// <summary>
        /// Unlike most properties here, which return the framework value as it is, this one and
        /// Component pass the result through ClrUtils.Wrap.
        /// </summary>
        [DispId(9)]
        public ICollection AssociatedComponents
        {
            get
            {
                return ClrUtils.Wrap<ICollection>(this._ContentPlaceHolderDesigner.AssociatedComponents);
            }
        }

        [DispId(10)]
        public IComponent Component
        {
            get
            {
                return ClrUtils.Wrap<IComponent>(this._ContentPlaceHolderDesigner.Component);
            }
        }

        [DispId(11)]
        public DesignerVerbCollection Verbs
        {
            get
            {
                return this._ContentPlaceHolderDesigner.Verbs;
            }
        }

        [DispId(12)]
        public string GetDesignTimeHtml()
        {
            return this._ContentPlaceHolderDesigner.GetDesignTimeHtml();
        }

        [DispId(13)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            return this._ContentPlaceHolderDesigner.GetDesignTimeHtml(regions);
        }

        [DispId(14)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return this._ContentPlaceHolderDesigner.GetEditableDesignerRegionContent(region);
        }

        [DispId(15)]
        public string GetPersistenceContent()
        {
            return this._ContentPlaceHolderDesigner.GetPersistenceContent();
        }

        [DispId(16)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            this._ContentPlaceHolderDesigner.SetEditableDesignerRegionContent(region, content);
        }

        [DispId(17)]
        public Rectangle GetBounds()
        {
            return this._ContentPlaceHolderDesigner.GetBounds();
        }

        /// <summary>
        /// The writer is converted to the System.Web.UI.Design interface with ClrUtils.UnWrap
        /// before it reaches the framework designer.
        /// </summary>
        [DispId(18)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            this._ContentPlaceHolderDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }

        [DispId(19)]
        public ViewRendering GetViewRendering()
        {
            return this._ContentPlaceHolderDesigner.GetViewRendering();
        }

        /// <summary>
        /// The component goes through ClrUtils.UnWrap to the System.ComponentModel interface. After
        /// this call the framework designer reports that component through Component.
        /// </summary>
        [DispId(20)]
        public void Initialize(IComponent component)
        {
            this._ContentPlaceHolderDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        [DispId(21)]
        public void Invalidate()
        {
            this._ContentPlaceHolderDesigner.Invalidate();
        }

        [DispId(22)]
        public void Invalidate(Rectangle rectangle)
        {
            this._ContentPlaceHolderDesigner.Invalidate(rectangle);
        }

        [DispId(23)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            this._ContentPlaceHolderDesigner.OnAutoFormatApplied(appliedAutoFormat);
        }

        /// <summary>
        /// This overload and the ClrObject overload below both unwrap the sender with
        /// ClrUtils.UnwrapObject, so either argument form reaches the framework method the same
        /// way.
        /// </summary>
        [DispId(24)]
        public void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
        {
            this._ContentPlaceHolderDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
        }

        [DispId(25)]
        public void OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce)
        {
            this._ContentPlaceHolderDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
        }

        [DispId(26)]
        public void OnComponentChanging(object sender, ComponentChangingEventArgs ce)
        {
            this._ContentPlaceHolderDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
        }

        [DispId(27)]
        public void OnComponentChanging(ClrObject sender, ComponentChangingEventArgs ce)
        {
            this._ContentPlaceHolderDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
        }

        /// <summary>
        /// Both objects are unwrapped separately before forwarding, in either overload.
        /// </summary>
        [DispId(28)]
        public void RegisterClone(object original, object clone)
        {
            this._ContentPlaceHolderDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [DispId(29)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            this._ContentPlaceHolderDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [DispId(30)]
        public void UpdateDesignTimeHtml()
        {
            this._ContentPlaceHolderDesigner.UpdateDesignTimeHtml();
        }

        [DispId(31)]
        public void OnSetParent()
        {
            this._ContentPlaceHolderDesigner.OnSetParent();
        }

        /// <summary>
        /// Disposes only the framework designer. The wrapper keeps its reference, and later calls
        /// still go to the disposed object.
        /// </summary>
        [DispId(32)]
        public void Dispose()
        {
            this._ContentPlaceHolderDesigner.Dispose();
        }

        [DispId(33)]
        public void DoDefaultAction()
        {
            this._ContentPlaceHolderDesigner.DoDefaultAction();
        }

        [DispId(34)]
        public void InitializeExistingComponent(IDictionary defaultValues)
        {
            this._ContentPlaceHolderDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [DispId(35)]
        public void InitializeNewComponent(IDictionary defaultValues)
        {
            this._ContentPlaceHolderDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [DispId(36)]
        public override string ToString()
        {
            return this._ContentPlaceHolderDesigner.ToString();
        }

        /// <summary>
        /// Equality is decided by the framework object's Equals, applied to the unwrapped argument,
        /// not by which wrapper instance is compared. This matches GetHashCode, which also
        /// forwards.
        /// </summary>
        [DispId(37)]
        public override bool Equals(object obj)
        {
            return this._ContentPlaceHolderDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(38)]
        public bool Equals(ClrObject obj)
        {
            return this._ContentPlaceHolderDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(39)]
        public override int GetHashCode()
        {
            return this._ContentPlaceHolderDesigner.GetHashCode();
        }

        /// <summary>
        /// Each As* method passes the same framework object to ClrUtils.Wrap under a different
        /// target type. The result is a view of this designer, not a copy.
        /// </summary>
        [DispId(40)]
        public ControlDesigner AsControlDesigner()
        {
            return ClrUtils.Wrap<ControlDesigner>(this._ContentPlaceHolderDesigner);
        }

        [DispId(41)]
        public ITreeDesigner AsITreeDesigner()
        {
            return ClrUtils.Wrap<ITreeDesigner>(this._ContentPlaceHolderDesigner);
        }

        [DispId(42)]
        public IDesigner AsIDesigner()
        {
            return ClrUtils.Wrap<IDesigner>(this._ContentPlaceHolderDesigner);
        }

        [DispId(43)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._ContentPlaceHolderDesigner);
        }

        [DispId(44)]
        public IDesignerFilter AsIDesignerFilter()
        {
            return ClrUtils.Wrap<IDesignerFilter>(this._ContentPlaceHolderDesigner);
        }

        [DispId(45)]
        public IComponentInitializer AsIComponentInitializer()
        {
            return ClrUtils.Wrap<IComponentInitializer>(this._ContentPlaceHolderDesigner);
        }

        /// <summary>
        /// Hides the non-virtual object.GetType without overriding it. Calls made through this
        /// class return the framework designer's type. Calls made through a variable typed as
        /// object still reach object.GetType and report the wrapper's own type.
        /// </summary>
        [DispId(46)]
        public Type GetType()
        {
            return this._ContentPlaceHolderDesigner.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the runtime type of the wrapper class,
        /// not of the designer it holds.
        /// </summary>
        [DispId(47)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Gives back the held framework object as it is, with no ClrUtils step. This is the same
        /// value the implicit conversion to the framework type returns.
        /// </summary>
        [DispId(48)]
        public object Unwrap()
        {
            return this._ContentPlaceHolderDesigner;
        }

        /// <summary>
        /// The pointer is produced by ClrUtils from the framework object, not from the wrapper.
        /// </summary>
        [DispId(49)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ContentPlaceHolderDesigner);
        }

        [DispId(50)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ContentPlaceHolderDesigner);

        }
    }

}
