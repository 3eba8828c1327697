/*
 * Wraps an ASP.NET design-time WizardDesigner behind VallaRel types, with each member numbered for
 * COM dispatch by DispId. One private field holds the designer, and properties and methods forward
 * to it. VallaRel arguments are turned into System types through ClrUtils.UnWrap, UnwrapObject or
 * explicit casts, and results are turned back by casts or ClrUtils.Wrap. Implicit conversions move
 * between the wrapper, the raw designer and ClrObject. The As methods expose the same designer
 * under its base class and several designer interfaces. Setters write straight through, so state
 * such as ID lives only in the wrapped designer.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Web.UI.Design.WebControls;
using System.Web.UI.WebControls;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;
using VallaRel.Drawing.Design;
using VallaRel.Web.UI.WebControls;
using IComponent = VallaRel.ComponentModel.IComponent;
using ITypeDescriptorContext = VallaRel.ComponentModel.ITypeDescriptorContext;
using PaintValueEventArgs = VallaRel.Drawing.Design.PaintValueEventArgs;

namespace VallaRel.Web.UI.Design.WebControls
{
    public class WizardDesigner : IClrObject
    {
        /// <summary>
        /// The wrapped designer, assigned only in the constructors. Every member except the
        /// conversions and GetWrappedType dereferences it, so the designer passed in must be
        /// non-null for those members to work.
        /// </summary>
        private System.Web.UI.Design.WebControls.WizardDesigner _WizardDesigner;

        public WizardDesigner(System.Web.UI.Design.WebControls.WizardDesigner wizardDesigner)
        {
            _WizardDesigner = wizardDesigner;
        }

        /// <summary>
        /// Creates a fresh designer. As with any ComponentDesigner, Component stays unset until
        /// Initialize is called with the control being designed.
        /// </summary>
        public WizardDesigner()
        {
            _WizardDesigner = new System.Web.UI.Design.WebControls.WizardDesigner();
        }

        /// <summary>
        /// Unwraps a CompositeControlDesigner wrapper to the WizardDesigner type with
        /// ClrUtils.UnWrap, then chains to the storing constructor.
        /// </summary>
        public WizardDesigner(CompositeControlDesigner compositecontroldesigner)
            : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.WizardDesigner>(compositecontroldesigner))
        {
        }

        /// <summary>
        /// Null converts to null instead of a wrapper around null, so a missing designer can still
        /// be caught with a null test.
        /// </summary>
        public static implicit operator WizardDesigner(System.Web.UI.Design.WebControls.WizardDesigner wizardDesigner)
        {
            if (wizardDesigner != null)
            {
                return new WizardDesigner(wizardDesigner);
            }

            return null;
        }

        /// <summary>
        /// Returns the stored designer itself. A round trip through this conversion and the one
        /// above yields a new wrapper over the same designer object.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.WizardDesigner(WizardDesigner wizardDesigner)
        {
            if (wizardDesigner != null)
            {
                return wizardDesigner._WizardDesigner;
            }

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to WizardDesigner, so a ClrObject holding a different
        /// reference type makes this conversion throw InvalidCastException.
        /// </summary>
        public static implicit operator WizardDesigner(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new WizardDesigner(
                    (System.Web.UI.Design.WebControls.WizardDesigner) ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(WizardDesigner wizardDesigner)
        {
            if (wizardDesigner != null)
            {
                return ClrUtils.AsClrObject(wizardDesigner._WizardDesigner);
            }

            return null;
        }

        /// <summary>
        /// Most collection results are converted to the VallaRel types with explicit casts.
        /// AssociatedComponents and Component go through ClrUtils.Wrap instead, because C# allows
        /// no user-defined conversions to or from interface types, and ICollection and IComponent
        /// are interfaces.
        /// </summary>
        [DispId(0)]
        public DesignerActionListCollection ActionLists
        {
            get { return (DesignerActionListCollection) _WizardDesigner.ActionLists; }
        }

        [DispId(1)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get { return (DesignerAutoFormatCollection) _WizardDesigner.AutoFormats; }
        }

        [DispId(2)]
        public TemplateGroupCollection TemplateGroups
        {
            get { return (TemplateGroupCollection) _WizardDesigner.TemplateGroups; }
        }

        [DispId(3)]
        public bool AllowResize
        {
            get { return _WizardDesigner.AllowResize; }
        }

        /// <summary>
        /// The setter writes directly to the wrapped designer, so the new ID is seen through the
        /// raw designer and through any other wrapper over it.
        /// </summary>
        [DispId(4)]
        public string ID
        {
            get { return _WizardDesigner.ID; }
            set { _WizardDesigner.ID = value; }
        }

        [DispId(5)]
        public bool ViewControlCreated
        {
            get { return _WizardDesigner.ViewControlCreated; }
            set { _WizardDesigner.ViewControlCreated = value; }
        }

        /// <summary>
        /// The setter converts the VallaRel Control to System.Web.UI.Control before the designer
        /// stores it. The getter converts back, building a VallaRel Control from whatever the
        /// designer currently holds.
        /// </summary>
        [DispId(6)]
        public Control ViewControl
        {
            set { _WizardDesigner.ViewControl = (System.Web.UI.Control) value; }
            get { return (Control) _WizardDesigner.ViewControl; }
        }

        [DispId(7)]
        public DataBindingCollection DataBindings
        {
            get { return (DataBindingCollection) _WizardDesigner.DataBindings; }
        }

        [DispId(8)]
        public ExpressionBindingCollection Expressions
        {
            get { return (ExpressionBindingCollection) _WizardDesigner.Expressions; }
        }

        [DispId(9)]
        public ICollection AssociatedComponents
        {
            get { return ClrUtils.Wrap<ICollection>(_WizardDesigner.AssociatedComponents); }
        }

        [DispId(10)]
        public IComponent Component
        {
            get { return ClrUtils.Wrap<IComponent>(_WizardDesigner.Component); }
        }

        [DispId(11)]
        public DesignerVerbCollection Verbs
        {
            get { return (DesignerVerbCollection) _WizardDesigner.Verbs; }
        }

        [DispId(12)]
        public string GetDesignTimeHtml()
        {
            return _WizardDesigner.GetDesignTimeHtml();
        }

        [DispId(13)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            return _WizardDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection) regions);
        }

        [DispId(14)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return _WizardDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion) region);
        }

        /// <summary>
        /// Unwraps the component before handing it on, so the designer works against the System
        /// component. Component above wraps it again on each read.
        /// </summary>
        [DispId(15)]
        public void Initialize(IComponent component)
        {
            _WizardDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        /// <summary>
        /// Both OnComponentChanged overloads unwrap the sender, so an object and a ClrObject
        /// holding the same sender reach the designer alike. The event args are cast to the System
        /// type.
        /// </summary>
        [DispId(16)]
        public void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
        {
            _WizardDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender),
                                               (System.ComponentModel.Design.ComponentChangedEventArgs) ce);
        }

        [DispId(17)]
        public void OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce)
        {
            _WizardDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender),
                                               (System.ComponentModel.Design.ComponentChangedEventArgs) ce);
        }

        [DispId(18)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            _WizardDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion) region, content);
        }

        [DispId(19)]
        public Rectangle GetBounds()
        {
            return (Rectangle) _WizardDesigner.GetBounds();
        }

        [DispId(20)]
        public string GetPersistenceContent()
        {
            return _WizardDesigner.GetPersistenceContent();
        }

        [DispId(21)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            _WizardDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }

        [DispId(22)]
        public ViewRendering GetViewRendering()
        {
            return (ViewRendering) _WizardDesigner.GetViewRendering();
        }

        [DispId(23)]
        public void Invalidate()
        {
            _WizardDesigner.Invalidate();
        }

        /// <summary>
        /// Converts the area to a System.Drawing.Rectangle before forwarding. The parameterless
        /// overload above forwards with no area at all.
        /// </summary>
        [DispId(24)]
        public void Invalidate(Rectangle rectangle)
        {
            _WizardDesigner.Invalidate((System.Drawing.Rectangle) rectangle);
        }

        [DispId(25)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            _WizardDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat) appliedAutoFormat);
        }

        /// <summary>
        /// Mirrors OnComponentChanged: the sender is unwrapped and the changing-event args are cast
        /// to the System type before forwarding.
        /// </summary>
        [DispId(26)]
        public void OnComponentChanging(object sender, ComponentChangingEventArgs ce)
        {
            _WizardDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender),
                                                (System.ComponentModel.Design.ComponentChangingEventArgs) ce);
        }

        [DispId(27)]
        public void OnComponentChanging(ClrObject sender, ComponentChangingEventArgs ce)
        {
            _WizardDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender),
                                                (System.ComponentModel.Design.ComponentChangingEventArgs) ce);
        }

        /// <summary>
        /// Each argument is unwrapped on its own and passed in original-then-clone order. Swapping
        /// them would register the original as the clone.
        /// </summary>
        [DispId(28)]
        public void RegisterClone(object original, object clone)
        {
            _WizardDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [DispId(29)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            _WizardDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [DispId(30)]
        public void UpdateDesignTimeHtml()
        {
            _WizardDesigner.UpdateDesignTimeHtml();
        }

        [DispId(31)]
        public void OnSetParent()
        {
            _WizardDesigner.OnSetParent();
        }

        /// <summary>
        /// Disposes the wrapped designer. The class declaration lists only IClrObject, so a using
        /// statement cannot take this wrapper directly; callers dispose through this method or
        /// through AsIDisposable.
        /// </summary>
        [DispId(32)]
        public void Dispose()
        {
            _WizardDesigner.Dispose();
        }

        [DispId(33)]
        public void DoDefaultAction()
        {
            _WizardDesigner.DoDefaultAction();
        }

        /// <summary>
        /// Both initializer methods unwrap defaultValues to a System IDictionary.
        /// InitializeExistingComponent reaches the entry point for a component already present, and
        /// InitializeNewComponent the one for a newly created component.
        /// </summary>
        [DispId(34)]
        public void InitializeExistingComponent(IDictionary defaultValues)
        {
            _WizardDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [DispId(35)]
        public void InitializeNewComponent(IDictionary defaultValues)
        {
            _WizardDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [DispId(36)]
        public override string ToString()
        {
            return _WizardDesigner.ToString();
        }

        /// <summary>
        /// Equality is decided by the wrapped designer's Equals after the argument is unwrapped.
        /// GetHashCode delegates to the same designer, which keeps the two consistent.
        /// </summary>
        [DispId(37)]
        public override bool Equals(object obj)
        {
            return _WizardDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(38)]
        public bool Equals(ClrObject obj)
        {
            return _WizardDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(39)]
        public override int GetHashCode()
        {
            return _WizardDesigner.GetHashCode();
        }

        /// <summary>
        /// Each As method passes the wrapped designer to ClrUtils.Wrap under a different target
        /// type: the composite-control base class or one of the designer interfaces.
        /// </summary>
        [DispId(40)]
        public CompositeControlDesigner AsCompositeControlDesigner()
        {
            return ClrUtils.Wrap<CompositeControlDesigner>(_WizardDesigner);
        }

        [DispId(41)]
        public ITreeDesigner AsITreeDesigner()
        {
            return ClrUtils.Wrap<ITreeDesigner>(_WizardDesigner);
        }

        [DispId(42)]
        public IDesigner AsIDesigner()
        {
            return ClrUtils.Wrap<IDesigner>(_WizardDesigner);
        }

        [DispId(43)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_WizardDesigner);
        }

        [DispId(44)]
        public IDesignerFilter AsIDesignerFilter()
        {
            return ClrUtils.Wrap<IDesignerFilter>(_WizardDesigner);
        }

        [DispId(45)]
        public IComponentInitializer AsIComponentInitializer()
        {
            return ClrUtils.Wrap<IComponentInitializer>(_WizardDesigner);
        }

        /// <summary>
        /// Reports the wrapped designer's runtime type. The method shares object.GetType's
        /// signature, so a call through a variable of this class reaches this method instead.
        /// </summary>
        [DispId(46)]
        public Type GetType()
        {
            return (Type) _WizardDesigner.GetType();
        }

        /// <summary>
        /// Calls base.GetType and therefore reports this wrapper class, not the wrapped designer.
        /// </summary>
        [DispId(47)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        /// <summary>
        /// Returns the stored designer directly, so work done through the result acts on the same
        /// object this wrapper forwards to.
        /// </summary>
        [DispId(48)]
        public object Unwrap()
        {
            return _WizardDesigner;
        }

        [DispId(49)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WizardDesigner);
        }

        [DispId(50)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WizardDesigner);
        }
    }
}
