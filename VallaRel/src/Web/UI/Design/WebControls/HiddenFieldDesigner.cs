/*
 * Wraps a single System.Web.UI.Design.WebControls.HiddenFieldDesigner so that VallaRel code,
 * including COM clients that dispatch by the DispId numbers, can drive it. Every property and
 * method forwards to the wrapped designer held in the private field. Arguments that arrive as
 * VallaRel or ClrObject types are first turned back into framework objects through ClrUtils, and a
 * few results are wrapped again through ClrUtils.Wrap. Implicit conversions let the wrapper, the
 * raw framework designer and ClrObject stand in for one another, and each of them maps null to
 * null. The As methods pass the same inner designer to ClrUtils.Wrap under other interface types.
 */
namespace VallaRel.Web.UI.Design.WebControls
{
    using VallaRel.ComponentModel;
    using VallaRel.Common;
    using VallaRel.ComponentModel.Design;
    using VallaRel.Collections;
    using VallaRel.Drawing;
    using System.Runtime.InteropServices;

    public class HiddenFieldDesigner : IClrObject
    {
        /// <summary>
        /// The single wrapped designer that every member forwards to. Only the constructors assign
        /// it, so a wrapper stays bound to one designer for its whole life.
        /// </summary>
        private System.Web.UI.Design.WebControls.HiddenFieldDesigner _HiddenFieldDesigner;

        /// <summary>
        /// Stores the given reference as it is and does not check it for null. A null here makes
        /// every later member throw a NullReferenceException when it dereferences the field.
        /// </summary>
        public HiddenFieldDesigner(System.Web.UI.Design.WebControls.HiddenFieldDesigner hiddenFieldDesigner)
        {
            _HiddenFieldDesigner = hiddenFieldDesigner;
        }

        /// <summary>
        /// Creates a fresh framework designer. It is not tied to any component until Initialize is
        /// called.
        /// </summary>
        public  HiddenFieldDesigner()
        {
            _HiddenFieldDesigner = new System.Web.UI.Design.WebControls.HiddenFieldDesigner();
        }

        /// <summary>
        /// Builds a new wrapper on every conversion, so converting the same designer twice gives
        /// two distinct wrapper objects. Equals still treats them as equal because it compares the
        /// inner designers.
        /// </summary>
        public static implicit operator HiddenFieldDesigner(System.Web.UI.Design.WebControls.HiddenFieldDesigner hiddenFieldDesigner)
        {
            return hiddenFieldDesigner == null ? null : new HiddenFieldDesigner(hiddenFieldDesigner);
        }

        public static implicit operator System.Web.UI.Design.WebControls.HiddenFieldDesigner(HiddenFieldDesigner hiddenFieldDesigner)
        {
            return hiddenFieldDesigner == null ? null : hiddenFieldDesigner._HiddenFieldDesigner;
        }

        public static implicit operator HiddenFieldDesigner(ClrObject rObject) 
        {
            // Unwraps the ClrObject and then casts the result. A non-null object that is not a
            // HiddenFieldDesigner throws InvalidCastException here instead of returning null.
            return rObject == null ? null : new HiddenFieldDesigner((System.Web.UI.Design.WebControls.HiddenFieldDesigner)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(HiddenFieldDesigner hiddenFieldDesigner) 
        {
            // Converts the inner designer, not the wrapper, so the ClrObject refers directly to
            // the framework instance.
            return hiddenFieldDesigner == null ? null : ClrUtils.AsClrObject(hiddenFieldDesigner._HiddenFieldDesigner);
        }

        /// <summary>
        /// Uses ClrUtils.UnWrap to get the framework HiddenFieldDesigner out of a ControlDesigner
        /// wrapper, then chains to the first constructor to store it.
        /// </summary>
        public HiddenFieldDesigner(ControlDesigner controldesigner) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.HiddenFieldDesigner>(controldesigner))
        {
        }

        /// <summary>
        /// The DispId values run from 0 to 50 with no gaps. Each overload gets its own number, so
        /// COM callers select an overload by its id and not by the types of its arguments.
        /// </summary>
        [DispId(0)]
        public DesignerActionListCollection ActionLists
        {
            get { return _HiddenFieldDesigner.ActionLists; }
        }

        [DispId(1)]
        public bool AllowResize
        {
            get { return _HiddenFieldDesigner.AllowResize; }
        }

        [DispId(2)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get { return _HiddenFieldDesigner.AutoFormats; }
        }

        [DispId(3)]
        public string ID
        {
            get { return _HiddenFieldDesigner.ID; }
            set { _HiddenFieldDesigner.ID = value; }
        }

        [DispId(4)]
        public bool ViewControlCreated
        {
            get { return _HiddenFieldDesigner.ViewControlCreated; }
            set { _HiddenFieldDesigner.ViewControlCreated = value; }
        }

        [DispId(5)]
        public TemplateGroupCollection TemplateGroups
        {
            get { return _HiddenFieldDesigner.TemplateGroups; }
        }

        [DispId(6)]
        public Control ViewControl
        {
            get { return _HiddenFieldDesigner.ViewControl; }
            set { _HiddenFieldDesigner.ViewControl = value; }
        }

        [DispId(7)]
        public DataBindingCollection DataBindings
        {
            get { return _HiddenFieldDesigner.DataBindings; }
        }

        [DispId(8)]
        public ExpressionBindingCollection Expressions
        {
            get { return _HiddenFieldDesigner.Expressions; }
        }

        [DispId(9)]
        public VallaRel.Collections.ICollection AssociatedComponents
        {
            // Unlike most properties, this result is passed explicitly through ClrUtils.Wrap, so
            // the caller gets a VallaRel ICollection rather than the framework collection.
            get { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_HiddenFieldDesigner.AssociatedComponents); }
        }

        [DispId(10)]
        public VallaRel.ComponentModel.IComponent Component
        {
            // Returns the component that Initialize associated with the designer, wrapped as a
            // VallaRel IComponent.
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_HiddenFieldDesigner.Component); }
        }

        [DispId(11)]
        public DesignerVerbCollection Verbs
        {
            get { return _HiddenFieldDesigner.Verbs; }
        }

        [DispId(12)]
        public string GetDesignTimeHtml()
        {
            return _HiddenFieldDesigner.GetDesignTimeHtml();
        }

        [DispId(13)]
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            // Unwraps the VallaRel component to a System.ComponentModel.IComponent first, because
            // the framework designer only accepts framework types.
            _HiddenFieldDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        [DispId(14)]
        public VallaRel.Drawing.Rectangle GetBounds()
        {
            return _HiddenFieldDesigner.GetBounds();
        }

        [DispId(15)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            return _HiddenFieldDesigner.GetDesignTimeHtml(regions);
        }

        [DispId(16)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return _HiddenFieldDesigner.GetEditableDesignerRegionContent(region);
        }

        [DispId(17)]
        public string GetPersistenceContent()
        {
            return _HiddenFieldDesigner.GetPersistenceContent();
        }

        [DispId(18)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            _HiddenFieldDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }

        [DispId(19)]
        public ViewRendering GetViewRendering()
        {
            return _HiddenFieldDesigner.GetViewRendering();
        }

        [DispId(20)]
        public void Invalidate()
        {
            _HiddenFieldDesigner.Invalidate();
        }

        [DispId(21)]
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
        {
            _HiddenFieldDesigner.Invalidate(rectangle);
        }

        [DispId(22)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            _HiddenFieldDesigner.OnAutoFormatApplied(appliedAutoFormat);
        }

        [DispId(23)]
        public void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
        {
            // This overload and the ClrObject overload below both unwrap the sender through
            // UnwrapObject. The two overloads exist so that callers holding either kind of
            // reference reach the same framework method.
            _HiddenFieldDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
        }

        [DispId(24)]
        public void OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce)
        {
            _HiddenFieldDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
        }

        [DispId(25)]
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _HiddenFieldDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
        }

        [DispId(26)]
        public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _HiddenFieldDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
        }

        [DispId(27)]
        public void RegisterClone(object original, object clone)
        {
            // Both the original and the clone are unwrapped before forwarding, so the framework
            // designer receives framework objects and not wrappers.
            _HiddenFieldDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [DispId(28)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            _HiddenFieldDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [DispId(29)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            _HiddenFieldDesigner.SetEditableDesignerRegionContent(region, content);
        }

        [DispId(30)]
        public void UpdateDesignTimeHtml()
        {
            _HiddenFieldDesigner.UpdateDesignTimeHtml();
        }

        [DispId(31)]
        public void OnSetParent()
        {
            _HiddenFieldDesigner.OnSetParent();
        }

        [DispId(32)]
        public void Dispose()
        {
            // Disposes the wrapped designer, but the wrapper keeps its reference. Any later calls
            // on this wrapper reach the already disposed designer.
            _HiddenFieldDesigner.Dispose();
        }

        [DispId(33)]
        public void DoDefaultAction()
        {
            _HiddenFieldDesigner.DoDefaultAction();
        }

        [DispId(34)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            // The defaults dictionary is unwrapped to System.Collections.IDictionary before
            // forwarding. InitializeNewComponent below converts its dictionary the same way.
            _HiddenFieldDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [DispId(35)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            _HiddenFieldDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [DispId(36)]
        public override string ToString()
        {
            return _HiddenFieldDesigner.ToString();
        }

        [DispId(37)]
        public override bool Equals(object obj)
        {
            // Compares the inner designer with the unwrapped argument. A wrapper is therefore
            // equal to another wrapper around the same designer.
            return _HiddenFieldDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(38)]
        public bool Equals(ClrObject obj)
        {
            return _HiddenFieldDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(39)]
        public override int GetHashCode()
        {
            // Hashes the inner designer, which keeps hash codes consistent with Equals, since both
            // delegate to the same wrapped object.
            return _HiddenFieldDesigner.GetHashCode();
        }

        [DispId(40)]
        public ControlDesigner AsControlDesigner()
        {
            // This method and the other As methods each hand the same inner designer to
            // ClrUtils.Wrap. Only the requested target type differs.
            return ClrUtils.Wrap<ControlDesigner>(_HiddenFieldDesigner);
        }

        [DispId(41)]
        public ITreeDesigner AsITreeDesigner()
        {
            return ClrUtils.Wrap<ITreeDesigner>(_HiddenFieldDesigner);
        }

        [DispId(42)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_HiddenFieldDesigner);
        }

        [DispId(43)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_HiddenFieldDesigner);
        }

        [DispId(44)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_HiddenFieldDesigner);
        }

        [DispId(45)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_HiddenFieldDesigner);
        }

        [DispId(46)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the wrapped framework designer
            // instead of the wrapper's type.
            return _HiddenFieldDesigner.GetType();
        }

        [DispId(47)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(48)]
        public object Unwrap()
        {
            // Returns the raw framework designer itself, with no wrapping.
            return _HiddenFieldDesigner;
        }

        [DispId(49)]
        public IntPtr AsPointer()
        {
            // Delegates to ClrUtils.AsPointer using the inner designer, not the wrapper.
            return ClrUtils.AsPointer(_HiddenFieldDesigner);
        }

        [DispId(50)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HiddenFieldDesigner);
        }
    }
}
