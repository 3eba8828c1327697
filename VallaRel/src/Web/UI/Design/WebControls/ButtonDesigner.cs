/*
 * Wraps a System.Web.UI.Design.WebControls.ButtonDesigner so that callers can drive it through
 * VallaRel types, including late-bound COM callers that use the DispId numbers. Every property and
 * method forwards to the single private framework instance. VallaRel arguments are converted
 * inward with UnWrap or UnwrapObject, and framework results are converted outward with Wrap or a
 * cast. The implicit operators let a wrapper, a raw framework designer and a ClrObject stand in
 * for one another, with null passing through as null. The framework designer's own lifecycle still
 * applies: Initialize binds it to a component before the component-dependent members mean
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.Design.WebControls;
using VallaRel.Common;
using VallaRel.ComponentModel.Design;

namespace VallaRel.Web.UI.Design.WebControls
{
    public class ButtonDesigner : IClrObject
    {
        /// <summary>
        /// The one framework designer that every member reads and writes. It is assigned only in
        /// the constructors, and nothing here copies it, so wrappers built over the same instance
        /// share its state.
        /// </summary>
        private System.Web.UI.Design.WebControls.ButtonDesigner _ButtonDesigner;

        /// <summary>
        /// Adopts an existing framework designer as it is. There is no null check, so a null
        /// argument leaves the field null and every later forwarded member access throws
        /// NullReferenceException.
        /// </summary>
        public ButtonDesigner(System.Web.UI.Design.WebControls.ButtonDesigner buttonDesigner)
        {
            _ButtonDesigner = buttonDesigner;
        }
        /// <summary>
        /// Creates a fresh framework designer that is not yet bound to any component; call
        /// Initialize before relying on Component or on the members that depend on it.
        /// </summary>
        public ButtonDesigner()
        {
            _ButtonDesigner = new System.Web.UI.Design.WebControls.ButtonDesigner();
        }
        /// <summary>
        /// Recovers a framework ButtonDesigner from the given ControlDesigner through UnWrap, then
        /// chains to the adopting constructor above, which stores that result.
        /// </summary>
        public ButtonDesigner(ControlDesigner controldesigner)
        : this(controldesigner.UnWrap<System.Web.UI.Design.WebControls.ButtonDesigner>())
        {}

        /// <summary>
        /// Null maps to null rather than to a wrapper around null. Each conversion builds a new
        /// wrapper and the class does not overload ==, so == on two wrappers compares references
        /// and is false even when both hold one designer.
        /// </summary>
        public static implicit operator ButtonDesigner(System.Web.UI.Design.WebControls.ButtonDesigner buttonDesigner)
        {
            return buttonDesigner != null ? new ButtonDesigner(buttonDesigner) : null;
        }
        /// <summary>
        /// Returns the held framework designer itself, or null for a null wrapper, since the
        /// default of a reference type is null.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.ButtonDesigner(ButtonDesigner buttonDesigner)
        {
            return buttonDesigner == null ? default(System.Web.UI.Design.WebControls.ButtonDesigner) : buttonDesigner._ButtonDesigner;
        }

        /// <summary>
        /// The object from UnwrapObject is cast to the framework ButtonDesigner, so a ClrObject
        /// holding any other type throws InvalidCastException here; a null ClrObject yields null.
        /// </summary>
        public static implicit operator ButtonDesigner(ClrObject rObject)
        {
            return rObject != null ? new ButtonDesigner((System.Web.UI.Design.WebControls.ButtonDesigner) rObject.UnwrapObject()) : null;
        }
        /// <summary>
        /// Null stays null; otherwise the ClrObject is produced from the held framework designer,
        /// not from the wrapper, which matches what AsClrObject returns.
        /// </summary>
        public static implicit operator ClrObject(ButtonDesigner buttonDesigner)
        {
            return buttonDesigner != null ? buttonDesigner._ButtonDesigner.AsClrObject() : null;
        }

        /// <summary>
        /// DispId gives each member a fixed dispatch identifier for late-bound COM callers, so
        /// renumbering or reusing one changes what existing clients invoke. The same names carry
        /// different identifiers in CalendarDesigner; for example, GetDesignTimeHtml() is 12 here
        /// and 14 there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public DesignerActionListCollection ActionLists
        {
            get
            {
                return (_ButtonDesigner.ActionLists);
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool AllowResize
        {
            get
            {
                return (_ButtonDesigner.AllowResize);
            }
        }
        /// <summary>
        /// The cast converts the framework collection into the VallaRel collection type on every
        /// read; the other parenthesized casts on results below follow the same pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Web.UI.Design.DesignerAutoFormatCollection AutoFormats
        {
            get
            {
                return (VallaRel.Web.UI.Design.DesignerAutoFormatCollection)(_ButtonDesigner.AutoFormats);
            }
        }
        /// <summary>
        /// Reads and writes go straight to the framework designer's ID, with no validation or
        /// caching in the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string ID
        {
            get
            {
                return (_ButtonDesigner.ID);
            }
            set
            {
                _ButtonDesigner.ID = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool ViewControlCreated
        {
            get
            {
                return (_ButtonDesigner.ViewControlCreated);
            }
            set
            {
                _ButtonDesigner.ViewControlCreated = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public TemplateGroupCollection TemplateGroups
        {
            get
            {
                return (TemplateGroupCollection)(_ButtonDesigner.TemplateGroups);
            }
        }
        /// <summary>
        /// Reads cast the framework control to the VallaRel Control type. Writes hand the VallaRel
        /// value to the framework property, which compiles only through a conversion from the
        /// VallaRel type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.Web.UI.Control ViewControl
        {
            get
            {
                return (VallaRel.Web.UI.Control)(_ButtonDesigner.ViewControl);
            }
            set
            {
                _ButtonDesigner.ViewControl = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public DataBindingCollection DataBindings
        {
            get
            {
                return (DataBindingCollection)(_ButtonDesigner.DataBindings);
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public ExpressionBindingCollection Expressions
        {
            get
            {
                return (ExpressionBindingCollection)(_ButtonDesigner.Expressions);
            }
        }

        /// <summary>
        /// Wrap turns the framework collection into the VallaRel ICollection; the Component
        /// property below does the same for the designed component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.Collections.ICollection AssociatedComponents
        {
            get
            {
                return (_ButtonDesigner.AssociatedComponents.Wrap<VallaRel.Collections.ICollection>());
            }
        }
        /// <summary>
        /// The framework designer sets its component during Initialize, so this is meaningful only
        /// after Initialize has run on this wrapper or on the underlying designer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.ComponentModel.IComponent Component
        {
            get
            {
                return (_ButtonDesigner.Component.Wrap<VallaRel.ComponentModel.IComponent>());
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public DesignerVerbCollection Verbs
        {
            get
            {
                return (DesignerVerbCollection)(_ButtonDesigner.Verbs);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public string GetDesignTimeHtml()
        {
            return (_ButtonDesigner.GetDesignTimeHtml());
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.Drawing.Rectangle GetBounds()
        {
            return (VallaRel.Drawing.Rectangle)(_ButtonDesigner.GetBounds());
        }
        /// <summary>
        /// The regions collection is passed through unchanged, so any regions the framework
        /// designer adds land in the caller's collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            return (_ButtonDesigner.GetDesignTimeHtml(regions));
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return (_ButtonDesigner.GetEditableDesignerRegionContent(region));
        }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public string GetPersistenceContent()
        {
            return (_ButtonDesigner.GetPersistenceContent());
        }
        /// <summary>
        /// The VallaRel writer is converted to the framework IDesignTimeResourceWriter with UnWrap
        /// before the call is forwarded.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            _ButtonDesigner.Localize(resourceWriter.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>());
        }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public ViewRendering GetViewRendering()
        {
            return (ViewRendering)(_ButtonDesigner.GetViewRendering());
        }

        /// <summary>
        /// Binds the framework designer to the component recovered by UnWrap. This is the step that
        /// makes Component and the members that depend on it reflect a real control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            _ButtonDesigner.Initialize(component.UnWrap<System.ComponentModel.IComponent>());
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void Invalidate()
        {
            _ButtonDesigner.Invalidate();
        }
        /// <summary>
        /// The VallaRel rectangle is passed where the framework expects its own rectangle type,
        /// relying on a conversion between the two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
        {
            _ButtonDesigner.Invalidate(rectangle);
        }
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            _ButtonDesigner.OnAutoFormatApplied(appliedAutoFormat);
        }
        /// <summary>
        /// The sender goes through UnwrapObject, so the framework designer sees the underlying
        /// object. The VallaRel event args are passed where the framework type is expected, relying
        /// on a conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            _ButtonDesigner.OnComponentChanged(sender.UnwrapObject(), ce);
        }
        /// <summary>
        /// C# picks this overload over the object one whenever the argument's static type is
        /// ClrObject; both overloads end in the same forwarded call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            _ButtonDesigner.OnComponentChanged(sender.UnwrapObject(), ce);
        }
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _ButtonDesigner.OnComponentChanging(sender.UnwrapObject(), ce);
        }
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _ButtonDesigner.OnComponentChanging(sender.UnwrapObject(), ce);
        }
        /// <summary>
        /// Both objects are unwrapped, so the framework registers the underlying original and clone
        /// rather than their wrappers; the ClrObject overload below does the same.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public void RegisterClone(object original, object clone)
        {
            _ButtonDesigner.RegisterClone(original.UnwrapObject(), clone.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            _ButtonDesigner.RegisterClone(original.UnwrapObject(), clone.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            _ButtonDesigner.SetEditableDesignerRegionContent(region, content);
        }
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public void UpdateDesignTimeHtml()
        {
            _ButtonDesigner.UpdateDesignTimeHtml();
        }
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public void OnSetParent()
        {
            _ButtonDesigner.OnSetParent();
        }
        /// <summary>
        /// Disposes the framework designer, but the wrapper keeps its reference, so later calls
        /// still reach that disposed instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public void Dispose()
        {
            _ButtonDesigner.Dispose();
        }
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public void DoDefaultAction()
        {
            _ButtonDesigner.DoDefaultAction();
        }
        /// <summary>
        /// The VallaRel dictionary is unwrapped to the framework IDictionary before forwarding;
        /// InitializeNewComponent below does the same with its defaults.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            _ButtonDesigner.InitializeExistingComponent(defaultValues.UnWrap<System.Collections.IDictionary>());
        }
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            _ButtonDesigner.InitializeNewComponent(defaultValues.UnWrap<System.Collections.IDictionary>());
        }
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public override string ToString()
        {
            return (_ButtonDesigner.ToString());
        }
        /// <summary>
        /// Compares the framework designer with the unwrapped argument, so equality follows the
        /// underlying designer rather than this wrapper. GetHashCode forwards in the same way,
        /// which keeps the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public override bool Equals(object obj)
        {
            return (_ButtonDesigner.Equals(obj.UnwrapObject()));
        }
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public bool Equals(ClrObject obj)
        {
            return (_ButtonDesigner.Equals(obj.UnwrapObject()));
        }
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public override int GetHashCode()
        {
            return (_ButtonDesigner.GetHashCode());
        }
        /// <summary>
        /// Each As method returns a view of the same framework designer through Wrap, typed as one
        /// of the interfaces or base types it exposes; no new designer is created.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public VallaRel.Web.UI.Design.ControlDesigner AsControlDesigner()
        {
            return _ButtonDesigner.Wrap<VallaRel.Web.UI.Design.ControlDesigner>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return _ButtonDesigner.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return _ButtonDesigner.Wrap<VallaRel.ComponentModel.Design.IDesigner>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public IDisposable AsIDisposable()
        {
            return _ButtonDesigner.Wrap<IDisposable>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return _ButtonDesigner.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return _ButtonDesigner.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>();
        }
        /// <summary>
        /// Hides object.GetType and reports the framework designer's type. GetWrappedType below
        /// returns this wrapper class's own runtime type through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public Type GetType()
        {
            return (Type)(_ButtonDesigner.GetType());
        }
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        /// <summary>
        /// Returns the held framework instance itself, the same object the implicit conversion to
        /// the framework type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public object Unwrap()
        {
            return _ButtonDesigner;
        }
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public IntPtr AsPointer()
        {
            return _ButtonDesigner.AsPointer();
        }
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public ClrObject AsClrObject()
        {
            return _ButtonDesigner.AsClrObject();
        }
    }
}
