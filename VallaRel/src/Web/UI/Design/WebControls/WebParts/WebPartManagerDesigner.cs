/*
 * Wraps one System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner instance and
 * re-exposes its designer properties and methods through members tagged with sequential DispId
 * values. Apart from GetWrappedType, each property and method works on the single instance held in
 * the private field. Arguments are converted into framework types on the way in (ClrUtils.UnWrap,
 * ClrUtils.UnwrapObject or a cast), and results are converted into the declared types on the way
 * out (ClrUtils.Wrap or a cast). Instances come from the constructors or the implicit conversions,
 * and the conversions map null to null instead of wrapping it. The wrapper keeps no state beyond
 * the wrapped designer, so any call order the framework designer needs applies unchanged here,
 * such as calling Initialize before members that read the designed component.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls.WebParts
{
    /// <summary>
    /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner
    /// </summary>
    public class WebPartManagerDesigner : IClrObject
    {
        /// <summary>
        /// The wrapper's only state, assigned only by the constructors and read by every forwarding
        /// member. The constructors do not check for null, so a wrapper built around null throws
        /// NullReferenceException on its first forwarded call.
        /// </summary>
        private System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner _WebPartManagerDesigner;

        /// <summary>
        /// Adopts the given designer reference as-is, so changes made through this wrapper are seen
        /// by every other holder of that same designer object.
        /// </summary>
        public WebPartManagerDesigner(System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner webPartManagerDesigner)
        {
            _WebPartManagerDesigner = webPartManagerDesigner;
        }

        /// <summary>
        /// Creates a fresh framework designer that has not yet been given a component, so
        /// Initialize should be called before members that depend on the designed component.
        /// </summary>
        public WebPartManagerDesigner()
        {
            _WebPartManagerDesigner = new System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner();
        }

        /// <summary>
        /// Chains to the adopting constructor with whatever ClrUtils.UnWrap extracts from the
        /// ControlDesigner wrapper as a framework WebPartManagerDesigner.
        /// </summary>
        public WebPartManagerDesigner(ControlDesigner controldesigner)
            : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner>(controldesigner))
        {
        }

        /// <summary>
        /// Null converts to null rather than to a wrapper around null. Each non-null conversion
        /// allocates a new wrapper, so converting the same designer twice gives two distinct
        /// wrapper objects.
        /// </summary>
        public static implicit operator WebPartManagerDesigner(System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner webPartManagerDesigner)
        {
            return webPartManagerDesigner != null ? new WebPartManagerDesigner(webPartManagerDesigner) : null;
        }

        /// <summary>
        /// Returns the held instance itself, so converting a wrapper back yields the same framework
        /// object it was built from; a null wrapper gives null.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner(WebPartManagerDesigner webPartManagerDesigner)
        {
            return webPartManagerDesigner != null ? webPartManagerDesigner._WebPartManagerDesigner : null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast explicitly, so a ClrObject holding something
        /// that is not a WebPartManagerDesigner makes this conversion throw InvalidCastException. A
        /// null ClrObject gives null.
        /// </summary>
        public static implicit operator WebPartManagerDesigner(ClrObject rObject)
        {
            return (rObject != null) ? new WebPartManagerDesigner((System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// A null wrapper gives null without calling ClrUtils.AsClrObject; otherwise the held
        /// designer is packed into a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(WebPartManagerDesigner webPartManagerDesigner)
        {
            return webPartManagerDesigner != null ? ClrUtils.AsClrObject(webPartManagerDesigner._WebPartManagerDesigner) : null;
        }
        #region System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner Properties
        /// <summary>
        /// Wrapper for System.ComponentModel.Design.ComponentDesigner.ActionLists
        /// </summary>
        [DispId(0)]
        public ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            // DispId values run from 0 upward in declaration order, and late-bound COM clients may
            // address members by these numbers. Renumbering or reordering therefore changes which
            // member such a client reaches.
            get
            {
                // The cast converts the framework collection into the type this property declares.
                // The other class-typed properties below use the same cast pattern, while the
                // interface-typed ones (AssociatedComponents, Component) go through ClrUtils.Wrap.
                return (ComponentModel.Design.DesignerActionListCollection)_WebPartManagerDesigner.ActionLists;
            }
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.ControlDesigner.AllowResize
        /// </summary>
        [DispId(1)]
        public bool AllowResize
        {
            get
            {
                return _WebPartManagerDesigner.AllowResize;
            }
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.ControlDesigner.AutoFormats
        /// </summary>
        [DispId(2)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get
            {
                return (DesignerAutoFormatCollection)_WebPartManagerDesigner.AutoFormats;
            }
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.ControlDesigner.ID
        /// </summary>
        [DispId(3)]
        public string ID
        {
            get
            {
                // Both get and set go straight to the framework designer, which holds the value.
                // Nothing is cached here, so reads always reflect the designer's current state.
                return _WebPartManagerDesigner.ID;
            }
            set
            {
                _WebPartManagerDesigner.ID = value;
            }
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.ControlDesigner.ViewControlCreated
        /// </summary>
        [DispId(4)]
        public bool ViewControlCreated
        {
            get
            {
                return _WebPartManagerDesigner.ViewControlCreated;
            }
            set
            {
                _WebPartManagerDesigner.ViewControlCreated = value;
            }
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.ControlDesigner.TemplateGroups
        /// </summary>
        [DispId(5)]
        public TemplateGroupCollection TemplateGroups
        {
            get
            {
                return (TemplateGroupCollection)_WebPartManagerDesigner.TemplateGroups;
            }
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.ControlDesigner.ViewControl
        /// </summary>
        [DispId(6)]
        public Control ViewControl
        {
            get
            {
                // Getter and setter convert in opposite directions: the getter casts the framework
                // control to the declared Control type, and the setter casts the incoming value to
                // System.Web.UI.Control before assigning it.
                return (Control)_WebPartManagerDesigner.ViewControl;
            }
            set
            {
                _WebPartManagerDesigner.ViewControl = (System.Web.UI.Control)value;
            }
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.HtmlControlDesigner.DataBindings
        /// </summary>
        [DispId(7)]
        public DataBindingCollection DataBindings
        {
            get
            {
                return (DataBindingCollection)_WebPartManagerDesigner.DataBindings;
            }
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.HtmlControlDesigner.Expressions
        /// </summary>
        [DispId(8)]
        public ExpressionBindingCollection Expressions
        {
            get
            {
                return (ExpressionBindingCollection)_WebPartManagerDesigner.Expressions;
            }
        }
        /// <summary>
        /// Wrapper for System.ComponentModel.Design.ComponentDesigner.AssociatedComponents
        /// </summary>
        [DispId(9)]
        public Collections.ICollection AssociatedComponents
        {
            get
            {
                // Interface-typed results are passed through ClrUtils.Wrap<T> instead of a cast
                // before they are returned.
                return ClrUtils.Wrap<Collections.ICollection>(_WebPartManagerDesigner.AssociatedComponents);
            }
        }
        /// <summary>
        /// Wrapper for System.ComponentModel.Design.ComponentDesigner.Component
        /// </summary>
        [DispId(10)]
        public ComponentModel.IComponent Component
        {
            get
            {
                // ComponentDesigner sets Component from the argument given to Initialize, so this
                // reflects the last component passed there.
                return ClrUtils.Wrap<ComponentModel.IComponent>(_WebPartManagerDesigner.Component);
            }
        }
        /// <summary>
        /// Wrapper for System.ComponentModel.Design.ComponentDesigner.Verbs
        /// </summary>
        [DispId(11)]
        public ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get
            {
                return (ComponentModel.Design.DesignerVerbCollection)_WebPartManagerDesigner.Verbs;
            }
        }
        #endregion
        #region System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner Methods
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.GetDesignTimeHtml
        /// </summary>
        [DispId(12)]
        public string GetDesignTimeHtml()
        {
            // Parameterless overload. The overload taking a DesignerRegionCollection forwards
            // separately under its own DispId, because each dispatch member needs a unique ID.
            return _WebPartManagerDesigner.GetDesignTimeHtml();
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.Initialize
        /// </summary>
        [DispId(13)]
        public void Initialize(ComponentModel.IComponent component)
        {
            // The component is unwrapped to System.ComponentModel.IComponent before forwarding.
            // This call associates the framework designer with its component.
            _WebPartManagerDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.GetBounds
        /// </summary>
        [DispId(14)]
        public Drawing.Rectangle GetBounds()
        {
            // The framework rectangle is cast to the declared Drawing.Rectangle type.
            return (Drawing.Rectangle)_WebPartManagerDesigner.GetBounds();
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.GetDesignTimeHtml
        /// </summary>
        [DispId(15)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            // regions is passed without an explicit conversion, so it is either the framework
            // collection type itself or converts to it implicitly. The same holds for region,
            // appliedAutoFormat, rectangle, content and the event args in the methods below.
            return _WebPartManagerDesigner.GetDesignTimeHtml(regions);
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.GetEditableDesignerRegionContent
        /// </summary>
        [DispId(16)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return _WebPartManagerDesigner.GetEditableDesignerRegionContent(region);
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.GetPersistenceContent
        /// </summary>
        [DispId(17)]
        public string GetPersistenceContent()
        {
            return _WebPartManagerDesigner.GetPersistenceContent();
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.Localize
        /// </summary>
        [DispId(18)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            // resourceWriter is unwrapped to the framework IDesignTimeResourceWriter interface
            // before forwarding.
            _WebPartManagerDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.GetViewRendering
        /// </summary>
        [DispId(19)]
        public ViewRendering GetViewRendering()
        {
            return (ViewRendering)_WebPartManagerDesigner.GetViewRendering();
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.Invalidate
        /// </summary>
        [DispId(20)]
        public void Invalidate()
        {
            _WebPartManagerDesigner.Invalidate();
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.Invalidate
        /// </summary>
        [DispId(21)]
        public void Invalidate(Drawing.Rectangle rectangle)
        {
            _WebPartManagerDesigner.Invalidate(rectangle);
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.OnAutoFormatApplied
        /// </summary>
        [DispId(22)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            _WebPartManagerDesigner.OnAutoFormatApplied(appliedAutoFormat);
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.OnComponentChanged
        /// </summary>
        [DispId(23)]
        public void OnComponentChanged(object sender, ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            // sender is passed through ClrUtils.UnwrapObject before it reaches the framework
            // handler, and ce is passed unchanged.
            _WebPartManagerDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.OnComponentChanged
        /// </summary>
        [DispId(24)]
        public void OnComponentChanged(ClrObject sender, ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            // ClrObject overload of the method above, with its own DispId. It uses the same
            // UnwrapObject call, so the two differ only in the declared parameter type. A
            // ClrObject argument selects this overload at compile time.
            _WebPartManagerDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.OnComponentChanging
        /// </summary>
        [DispId(25)]
        public void OnComponentChanging(object sender, ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _WebPartManagerDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.OnComponentChanging
        /// </summary>
        [DispId(26)]
        public void OnComponentChanging(ClrObject sender, ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _WebPartManagerDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.RegisterClone
        /// </summary>
        [DispId(27)]
        public void RegisterClone(object original, object clone)
        {
            // original and clone are unwrapped independently, and their order is preserved when
            // forwarding.
            _WebPartManagerDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.RegisterClone
        /// </summary>
        [DispId(28)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            _WebPartManagerDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.SetEditableDesignerRegionContent
        /// </summary>
        [DispId(29)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            _WebPartManagerDesigner.SetEditableDesignerRegionContent(region, content);
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.UpdateDesignTimeHtml
        /// </summary>
        [DispId(30)]
        public void UpdateDesignTimeHtml()
        {
            _WebPartManagerDesigner.UpdateDesignTimeHtml();
        }
        /// <summary>
        /// Wrapper for System.Web.UI.Design.WebControls.WebParts.WebPartManagerDesigner.OnSetParent
        /// </summary>
        [DispId(31)]
        public void OnSetParent()
        {
            _WebPartManagerDesigner.OnSetParent();
        }
        /// <summary>
        /// Wrapper for System.ComponentModel.Design.ComponentDesigner.Dispose
        /// </summary>
        [DispId(32)]
        public void Dispose()
        {
            // Only the framework designer is disposed. The field is not cleared, so later calls on
            // this wrapper still reach the disposed designer.
            _WebPartManagerDesigner.Dispose();
        }
        /// <summary>
        /// Wrapper for System.ComponentModel.Design.ComponentDesigner.DoDefaultAction
        /// </summary>
        [DispId(33)]
        public void DoDefaultAction()
        {
            // Forwards with no arguments or conversion; any effect comes from the framework
            // designer.
            _WebPartManagerDesigner.DoDefaultAction();
        }
        /// <summary>
        /// Wrapper for System.ComponentModel.Design.ComponentDesigner.InitializeExistingComponent
        /// </summary>
        [DispId(34)]
        public void InitializeExistingComponent(Collections.IDictionary defaultValues)
        {
            // defaultValues is unwrapped to System.Collections.IDictionary before forwarding;
            // InitializeNewComponent below converts its argument the same way.
            _WebPartManagerDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        /// <summary>
        /// Wrapper for System.ComponentModel.Design.ComponentDesigner.InitializeNewComponent
        /// </summary>
        [DispId(35)]
        public void InitializeNewComponent(Collections.IDictionary defaultValues)
        {
            _WebPartManagerDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        /// <summary>
        /// Wrapper for System.Object.ToString
        /// </summary>
        [DispId(36)]
        public override string ToString()
        {
            // Text comes from the wrapped designer, not from this wrapper class.
            return _WebPartManagerDesigner.ToString();
        }
        /// <summary>
        /// Wrapper for System.Object.Equals
        /// </summary>
        [DispId(37)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the framework designer's Equals against the unwrapped
            // argument, so this wrapper's own identity plays no part.
            return _WebPartManagerDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Wrapper for System.Object.Equals
        /// </summary>
        [DispId(38)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload using the same UnwrapObject step as the object overload above.
            return _WebPartManagerDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Wrapper for System.Object.GetHashCode
        /// </summary>
        [DispId(39)]
        public override int GetHashCode()
        {
            // The hash code comes from the wrapped designer, matching Equals, which also compares
            // through the wrapped designer.
            return _WebPartManagerDesigner.GetHashCode();
        }
        /// <summary>
        /// Returns the wrapped object as a ControlDesigner
        /// </summary>
        [DispId(40)]
        public ControlDesigner AsControlDesigner()
        {
            // Exposes the same designer through another wrapper type via ClrUtils.Wrap. The As
            // methods that follow do the same for several interfaces of the framework designer.
            return ClrUtils.Wrap<ControlDesigner>(_WebPartManagerDesigner);
        }
        /// <summary>
        /// Returns the wrapped object as an ITreeDesigner
        /// </summary>
        [DispId(41)]
        public ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return ClrUtils.Wrap<ComponentModel.Design.ITreeDesigner>(_WebPartManagerDesigner);
        }
        /// <summary>
        /// Returns the wrapped object as an IDesigner
        /// </summary>
        [DispId(42)]
        public ComponentModel.Design.IDesigner AsIDesigner()
        {
            return ClrUtils.Wrap<ComponentModel.Design.IDesigner>(_WebPartManagerDesigner);
        }
        /// <summary>
        /// Returns the wrapped object as an IDisposable
        /// </summary>
        [DispId(43)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_WebPartManagerDesigner);
        }
        /// <summary>
        /// Returns the wrapped object as an IDesignerFilter
        /// </summary>
        [DispId(44)]
        public ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return ClrUtils.Wrap<ComponentModel.Design.IDesignerFilter>(_WebPartManagerDesigner);
        }
        /// <summary>
        /// Returns the wrapped object as an IComponentInitializer
        /// </summary>
        [DispId(45)]
        public ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return ClrUtils.Wrap<ComponentModel.Design.IComponentInitializer>(_WebPartManagerDesigner);
        }
        /// <summary>
        /// Wrapper for System.Object.GetType
        /// </summary>
        [DispId(46)]
        public new Type GetType()
        {
            // Declared with new, this hides Object.GetType only when called through a variable
            // typed as this wrapper. Through an object or interface reference the runtime's
            // GetType runs and reports the wrapper class instead of the designer type returned
            // here.
            return (Type)_WebPartManagerDesigner.GetType();
        }
        /// <summary>
        /// Returns the type of this wrapper
        /// </summary>
        [DispId(47)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding method above, so this returns the wrapper class's
            // own runtime type rather than the framework designer's type.
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the wrapped object
        /// </summary>
        [DispId(48)]
        public object Unwrap()
        {
            // Hands out the held reference directly, the same object that the implicit conversion
            // to the framework type returns.
            return _WebPartManagerDesigner;
        }
        /// <summary>
        /// Returns a pointer to the wrapped object
        /// </summary>
        [DispId(49)]
        public IntPtr AsPointer()
        {
            // The pointer is produced by ClrUtils.AsPointer for the held designer.
            return ClrUtils.AsPointer(_WebPartManagerDesigner);
        }
        /// <summary>
        /// Returns the wrapped object as a ClrObject
        /// </summary>
        [DispId(50)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject for a non-null
            // wrapper; no null check is needed because this is an instance member.
            return ClrUtils.AsClrObject(_WebPartManagerDesigner);
        }
        #endregion
    }
}
