/*
 * Exposes an ASP.NET label designer through a wrapper class that late-bound callers can drive by
 * COM dispatch identifier. The wrapper holds one framework designer in a single field and forwards
 * every property and method to it. Arguments in VallaRel types are unwrapped or cast to framework
 * types on the way in, and results are cast or wrapped on the way out. Implicit conversion
 * operators let framework designers, `ClrObject` handles and wrappers stand in for one another.
 * `Equals` and `GetHashCode` defer to the wrapped designer, so separate wrappers around one
 * designer compare equal.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using System.Collections;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Text;
using VallaRel.Drawing;
using VallaRel.Configuration;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;

namespace VallaRel.Web.UI.Design.WebControls
{
    /// <summary>
    /// Implements `IClrObject` by exposing the wrapped designer through `Unwrap`, `AsPointer` and
    /// `AsClrObject`. Dispatch identifiers run from 0 to 49 in declaration order, and each overload
    /// has its own identifier.
    /// </summary>
    public class LabelDesigner : IClrObject
    {
        /// <summary>
        /// The only state the wrapper holds. It is set once in a constructor and never reassigned,
        /// so every member below acts on the same framework designer.
        /// </summary>
        System.Web.UI.Design.WebControls.LabelDesigner _LabelDesigner = null;

        /// <summary>
        /// Stores the given designer as is. A null argument is accepted here and only fails when a
        /// member is first used.
        /// </summary>
        public LabelDesigner(System.Web.UI.Design.WebControls.LabelDesigner labelDesigner)
        {
            _LabelDesigner = labelDesigner;
        }

        /// <summary>
        /// Creates a fresh framework designer that has no component yet. Call `Initialize` with a
        /// component before using members that depend on one, such as `Component` or
        /// `GetDesignTimeHtml`.
        /// </summary>
        public LabelDesigner()
        {
            _LabelDesigner = new System.Web.UI.Design.WebControls.LabelDesigner();
        }

        /// <summary>
        /// Obtains a framework `LabelDesigner` from the text-control wrapper through
        /// `ClrUtils.UnWrap`, then chains to the storing constructor. This is the reverse of
        /// `AsTextControlDesigner`.
        /// </summary>
        public LabelDesigner(TextControlDesigner textcontroldesigner) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.LabelDesigner>(textcontroldesigner)) { }
        
        /// <summary>
        /// Null maps to null. Otherwise each conversion builds a new wrapper, so converting the
        /// same designer twice gives two distinct wrapper objects that are still equal under
        /// `Equals`.
        /// </summary>
        public static implicit operator LabelDesigner(System.Web.UI.Design.WebControls.LabelDesigner labelDesigner)
        {
            return labelDesigner != null ? (new LabelDesigner(labelDesigner)) : null;
        }

        /// <summary>
        /// Hands back the stored designer itself, so the caller reaches the same instance this
        /// wrapper forwards to. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.LabelDesigner(LabelDesigner labelDesigner)
        {
            return labelDesigner != null ? labelDesigner._LabelDesigner : null;
        }

        /// <summary>
        /// Resolves the handle with `ClrUtils.UnwrapObject` and casts the result to the framework
        /// `LabelDesigner`. An object of any other type makes the cast throw
        /// `InvalidCastException`.
        /// </summary>
        public static implicit operator LabelDesigner(ClrObject rObject)
        {
            return rObject != null ? (new LabelDesigner((System.Web.UI.Design.WebControls.LabelDesigner)ClrUtils.UnwrapObject(rObject))) : null;
        }

        /// <summary>
        /// Null maps to null. Otherwise this matches `AsClrObject` called on a non-null wrapper.
        /// </summary>
        public static implicit operator ClrObject(LabelDesigner labelDesigner)
        {
            return labelDesigner != null ? ClrUtils.AsClrObject(labelDesigner._LabelDesigner) : null;
        }

        #region Properties

        /// <summary>
        /// Late-bound callers may cache dispatch identifiers, so renumbering or inserting members
        /// changes which member an existing identifier reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            // Fetches the framework collection, and the cast converts it to the VallaRel
            // collection type declared as the return type.
            get { return (VallaRel.ComponentModel.Design.DesignerActionListCollection)_LabelDesigner.ActionLists; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool AllowResize
        {
            get { return _LabelDesigner.AllowResize; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get { return (DesignerAutoFormatCollection)_LabelDesigner.AutoFormats; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string ID
        {
            get { return _LabelDesigner.ID; }
            set { _LabelDesigner.ID = value; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool ViewControlCreated
        {
            get { return _LabelDesigner.ViewControlCreated; }
            set { _LabelDesigner.ViewControlCreated = value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public TemplateGroupCollection TemplateGroups
        { 
            get { return (TemplateGroupCollection)_LabelDesigner.TemplateGroups; }
        }

        /// <summary>
        /// The getter and setter convert in opposite directions. The getter casts the framework
        /// control to the declared `Control` type, and the setter casts the value back to
        /// `System.Web.UI.Control` before assigning it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Control ViewControl
        {
            get { return (Control)_LabelDesigner.ViewControl; }
            set { _LabelDesigner.ViewControl = (System.Web.UI.Control)value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public DataBindingCollection DataBindings
        {
            get { return (DataBindingCollection)_LabelDesigner.DataBindings; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ExpressionBindingCollection Expressions
        {
            get { return (ExpressionBindingCollection)_LabelDesigner.Expressions; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Collections.ICollection AssociatedComponents 
        {
            // `AssociatedComponents` comes back as a plain framework `ICollection`, so it is
            // wrapped into the VallaRel interface with `ClrUtils.Wrap` instead of being cast.
            get { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_LabelDesigner.AssociatedComponents); }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ComponentModel.IComponent Component 
        {
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_LabelDesigner.Component); }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs 
        { 
            get { return (VallaRel.ComponentModel.Design.DesignerVerbCollection)_LabelDesigner.Verbs; }
        }

        #endregion

        #region Methods
        
        /// <summary>
        /// The sender may be a wrapper or a raw object. `ClrUtils.UnwrapObject` is applied so that
        /// the framework designer receives the underlying object, while the event arguments are
        /// cast to the framework type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            _LabelDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }

        /// <summary>
        /// Performs the same forwarding as the `object` overload, but gives callers that hold a
        /// `ClrObject` a separate dispatch identifier.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            _LabelDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public string GetDesignTimeHtml()
        {
            return _LabelDesigner.GetDesignTimeHtml();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Drawing.Rectangle GetBounds()
        {
            return (VallaRel.Drawing.Rectangle)_LabelDesigner.GetBounds();
        }

        /// <summary>
        /// Converts the regions collection to the framework type first, so the regions the
        /// framework designer adds during rendering land in the converted collection, not in the
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            return _LabelDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            // Casts the region to the framework type and returns the framework designer's content
            // for it. `SetEditableDesignerRegionContent` writes such content back.
            return _LabelDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public string GetPersistenceContent()
        {
            return _LabelDesigner.GetPersistenceContent();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            // The resource writer is an interface, so it is unwrapped with `ClrUtils.UnWrap` and
            // not cast.
            _LabelDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public ViewRendering GetViewRendering()
        {
            return (ViewRendering)_LabelDesigner.GetViewRendering();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            // Binds the framework designer to the unwrapped framework component. After this,
            // `Component` wraps that same component back.
            _LabelDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void Invalidate()
        {
            _LabelDesigner.Invalidate();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
        {
            // Casts the VallaRel rectangle to `System.Drawing.Rectangle` so that the framework
            // overload that invalidates just that area is chosen.
            _LabelDesigner.Invalidate((System.Drawing.Rectangle)rectangle);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            _LabelDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _LabelDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _LabelDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void RegisterClone(object original, object clone)
        {
            // Both objects are unwrapped separately, so wrappers and raw objects can be mixed.
            _LabelDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [System.Runtime.InteropServices.DispId(28)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            _LabelDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [System.Runtime.InteropServices.DispId(29)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            _LabelDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public void UpdateDesignTimeHtml()
        {
            _LabelDesigner.UpdateDesignTimeHtml();
        }

        [System.Runtime.InteropServices.DispId(31)]
        public void OnSetParent()
        {
            _LabelDesigner.OnSetParent();
        }

        [System.Runtime.InteropServices.DispId(32)]
        public void Dispose()
        {
            // Disposes the wrapped designer, but the field keeps referring to it, so later calls
            // through this wrapper still reach the disposed designer.
            _LabelDesigner.Dispose();
        }

        [System.Runtime.InteropServices.DispId(33)]
        public void DoDefaultAction()
        {
            _LabelDesigner.DoDefaultAction();
        }

        [System.Runtime.InteropServices.DispId(34)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            // The default values arrive as a VallaRel dictionary and are unwrapped to
            // `System.Collections.IDictionary` before being forwarded. `InitializeNewComponent`
            // below does the same.
            _LabelDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [System.Runtime.InteropServices.DispId(35)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            _LabelDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [System.Runtime.InteropServices.DispId(36)]
        public override string ToString()
        {
            return _LabelDesigner.ToString();
        }

        [System.Runtime.InteropServices.DispId(37)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so a wrapper, a `ClrObject` or the raw designer around
            // the same instance all count as equal.
            return _LabelDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(38)]
        public bool Equals(ClrObject obj)
        {
            return _LabelDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(39)]
        public override int GetHashCode()
        {
            // Uses the wrapped designer's hash, so it stays consistent with `Equals`, which also
            // compares through the wrapped designer.
            return _LabelDesigner.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(40)]
        public TextControlDesigner AsTextControlDesigner()
        {
            // Gives a view of the same stored designer under a different wrapper type. The `As*`
            // methods below differ only in the target type passed to `ClrUtils.Wrap`.
            return ClrUtils.Wrap<TextControlDesigner>(_LabelDesigner);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_LabelDesigner);
        }

        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_LabelDesigner);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_LabelDesigner);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_LabelDesigner);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_LabelDesigner);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public Type GetType()
        {
            // Reports the runtime type of the wrapped framework designer, not the type of this
            // wrapper.
            return (Type)_LabelDesigner.GetType();
        }

        [System.Runtime.InteropServices.DispId(47)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(48)]
        public object Unwrap()
        {
            // Returns the field directly, which gives the same object as the implicit conversion
            // to the framework designer.
            return _LabelDesigner;
        }

        [System.Runtime.InteropServices.DispId(49)]
        public IntPtr AsPointer()
        {
            // The pointer is produced by `ClrUtils.AsPointer` from the wrapped designer, not from
            // this wrapper.
            return ClrUtils.AsPointer(_LabelDesigner);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public ClrObject AsClrObject()
        {
            // Unlike the implicit operator, this has no null check, because it is called on an
            // existing wrapper.
            return ClrUtils.AsClrObject(_LabelDesigner);
        }

        #endregion
    }
}
