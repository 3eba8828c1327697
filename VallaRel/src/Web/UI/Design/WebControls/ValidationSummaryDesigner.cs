/*
 * Wraps one System.Web.UI.Design.WebControls.ValidationSummaryDesigner held in a private field,
 * and every property and method forwards to that instance. Arguments that arrive as wrapper types
 * are converted before the call, through ClrUtils.UnWrap, ClrUtils.UnwrapObject or a cast. A few
 * results are rewrapped with ClrUtils.Wrap. Implicit operators convert between this wrapper, the
 * wrapped designer and ClrObject, and map null to null. Members from ActionLists onward carry
 * consecutive DispId values from 0 to 50.
 */
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Common;
using VallaRel.Drawing;
using System;

namespace VallaRel.Web.UI.Design.WebControls
{
    public class ValidationSummaryDesigner : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field. Unwrap returns it as is, and the other members
        /// read it or call through it.
        /// </summary>
        private System.Web.UI.Design.WebControls.ValidationSummaryDesigner _ValidationSummaryDesigner;

        /// <summary>
        /// Stores the argument with no null check, unlike the implicit operators, which return null
        /// for null input. If null is stored here, later member calls on this wrapper throw
        /// NullReferenceException.
        /// </summary>
        public ValidationSummaryDesigner(System.Web.UI.Design.WebControls.ValidationSummaryDesigner validationSummaryDesigner)
        {
            _ValidationSummaryDesigner = validationSummaryDesigner;
        }

        /// <summary>
        /// Creates a fresh underlying designer with its parameterless constructor, so the wrapper
        /// owns an instance that no other caller holds yet.
        /// </summary>
        public ValidationSummaryDesigner()
        {
            _ValidationSummaryDesigner = new System.Web.UI.Design.WebControls.ValidationSummaryDesigner();
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the ValidationSummaryDesigner from the PreviewControlDesigner
        /// wrapper, and the result is then passed to the first constructor.
        /// </summary>
        public ValidationSummaryDesigner(PreviewControlDesigner previewcontroldesigner) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.ValidationSummaryDesigner>(previewcontroldesigner)) { }

        public static implicit operator ValidationSummaryDesigner(System.Web.UI.Design.WebControls.ValidationSummaryDesigner validationSummaryDesigner)
        {
            // Each non-null conversion allocates a new wrapper, so converting the same designer
            // twice gives two distinct wrapper objects around one instance.
            return validationSummaryDesigner == null ? null : new ValidationSummaryDesigner(validationSummaryDesigner);
        }

        public static implicit operator System.Web.UI.Design.WebControls.ValidationSummaryDesigner(ValidationSummaryDesigner validationSummaryDesigner)
        {
            // Returns the held instance itself rather than a new object, so changes made through
            // either reference act on the same designer.
            return validationSummaryDesigner == null ? null : validationSummaryDesigner._ValidationSummaryDesigner;
        }
        public static implicit operator ValidationSummaryDesigner(ClrObject rObject)
        {
            // ClrUtils.UnwrapObject extracts the held object, which is then cast to the designer
            // type. The cast throws InvalidCastException when the ClrObject holds an object of
            // another type.
            return  rObject == null ? null : new ValidationSummaryDesigner((System.Web.UI.Design.WebControls.ValidationSummaryDesigner)ClrUtils.UnwrapObject(rObject)); ;
        }

        public static implicit operator ClrObject(ValidationSummaryDesigner validationSummaryDesigner)
        {
            // The inner designer is passed to ClrUtils.AsClrObject, not this wrapper, which
            // matches AsClrObject at the end of the class.
            return validationSummaryDesigner == null ? null : ClrUtils.AsClrObject(validationSummaryDesigner._ValidationSummaryDesigner);
        }

        /// <summary>
        /// Code that binds to these members by number depends on each DispId value, so renumbering
        /// or reusing one changes which member such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DesignerActionListCollection ActionLists { get => _ValidationSummaryDesigner.ActionLists; }

        [System.Runtime.InteropServices.DispId(1)]
        public bool AllowResize => _ValidationSummaryDesigner.AllowResize;

        [System.Runtime.InteropServices.DispId(2)]
        public DesignerAutoFormatCollection AutoFormats => _ValidationSummaryDesigner.AutoFormats;

        [System.Runtime.InteropServices.DispId(3)]
        public string ID { get => _ValidationSummaryDesigner.ID; set => _ValidationSummaryDesigner.ID = value; }
        [System.Runtime.InteropServices.DispId(4)]
        public bool ViewControlCreated { get => _ValidationSummaryDesigner.ViewControlCreated; set => _ValidationSummaryDesigner.ViewControlCreated = value; }
        [System.Runtime.InteropServices.DispId(5)]
        public TemplateGroupCollection TemplateGroups => _ValidationSummaryDesigner.TemplateGroups;
        [System.Runtime.InteropServices.DispId(6)]
        public Control ViewControl { get => _ValidationSummaryDesigner.ViewControl; set => _ValidationSummaryDesigner.ViewControl = (System.Web.UI.Control)value; }
        [System.Runtime.InteropServices.DispId(7)]
        public DataBindingCollection DataBindings => _ValidationSummaryDesigner.DataBindings;
        [System.Runtime.InteropServices.DispId(8)]
        public ExpressionBindingCollection Expressions => _ValidationSummaryDesigner.Expressions;
        [System.Runtime.InteropServices.DispId(9)]
        public ICollection AssociatedComponents => ClrUtils.Wrap<ICollection>(_ValidationSummaryDesigner.AssociatedComponents);
        [System.Runtime.InteropServices.DispId(10)]
        public IComponent Component => ClrUtils.Wrap<IComponent>(_ValidationSummaryDesigner.Component);
        [System.Runtime.InteropServices.DispId(11)]
        public DesignerVerbCollection Verbs => _ValidationSummaryDesigner.Verbs;
        [System.Runtime.InteropServices.DispId(12)]
        public Rectangle GetBounds()
        {
            return _ValidationSummaryDesigner.GetBounds();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public string GetDesignTimeHtml()
        {
            return _ValidationSummaryDesigner.GetDesignTimeHtml();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            return _ValidationSummaryDesigner.GetDesignTimeHtml(regions);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return _ValidationSummaryDesigner.GetEditableDesignerRegionContent(region);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public string GetPersistenceContent()
        {
            return _ValidationSummaryDesigner.GetPersistenceContent();
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            // The resource writer is unwrapped to System.Web.UI.Design.IDesignTimeResourceWriter
            // before the call is forwarded.
            _ValidationSummaryDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }
        [System.Runtime.InteropServices.DispId(18)]
        public ViewRendering GetViewRendering()
        {
            return _ValidationSummaryDesigner.GetViewRendering();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Initialize(IComponent component)
        {
            // The component is unwrapped to System.ComponentModel.IComponent first. In the
            // standard IDesigner flow, Initialize runs before the designer's other members are
            // used.
            _ValidationSummaryDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void Invalidate()
        {
            _ValidationSummaryDesigner.Invalidate();
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void Invalidate(Rectangle rectangle)
        {
            _ValidationSummaryDesigner.Invalidate(rectangle);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            // The argument is cast to the System.Web.UI.Design.DesignerAutoFormat type before it
            // is forwarded.
            _ValidationSummaryDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
        {
            // In both OnComponentChanged overloads, sender goes through ClrUtils.UnwrapObject and
            // the event args are cast to the System.ComponentModel.Design type. The ClrObject
            // overload lets callers holding a ClrObject reach the same path.
            _ValidationSummaryDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public void OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce)
        {
            _ValidationSummaryDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void OnComponentChanging(object sender, ComponentChangingEventArgs ce)
        {
            // Mirrors OnComponentChanged: sender is unwrapped and the changing args are cast
            // before they are forwarded.
            _ValidationSummaryDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void OnComponentChanging(ClrObject sender, ComponentChangingEventArgs ce)
        {
            _ValidationSummaryDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void RegisterClone(object original, object clone)
        {
            // Both arguments pass through ClrUtils.UnwrapObject, so the inner designer receives
            // the unwrapped objects rather than their wrappers.
            _ValidationSummaryDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }
        [System.Runtime.InteropServices.DispId(28)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            _ValidationSummaryDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }
        [System.Runtime.InteropServices.DispId(29)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            _ValidationSummaryDesigner.SetEditableDesignerRegionContent(region, content);
        }
        [System.Runtime.InteropServices.DispId(30)]
        public void UpdateDesignTimeHtml()
        {
            _ValidationSummaryDesigner.UpdateDesignTimeHtml();
        }
        [System.Runtime.InteropServices.DispId(31)]
        public void OnSetParent()
        {
            _ValidationSummaryDesigner.OnSetParent();
        }
        [System.Runtime.InteropServices.DispId(32)]
        public void Dispose()
        {
            // Disposes the inner designer. The wrapper keeps its reference afterward, so later
            // calls still reach the disposed instance.
            _ValidationSummaryDesigner.Dispose();
        }
        [System.Runtime.InteropServices.DispId(33)]
        public void DoDefaultAction()
        {
            _ValidationSummaryDesigner.DoDefaultAction();
        }
        [System.Runtime.InteropServices.DispId(34)]
        public void InitializeExistingComponent(IDictionary defaultValues)
        {
            // The dictionary is unwrapped to System.Collections.IDictionary before it is
            // forwarded. InitializeNewComponent below does the same.
            _ValidationSummaryDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        [System.Runtime.InteropServices.DispId(35)]
        public void InitializeNewComponent(IDictionary defaultValues)
        {
            _ValidationSummaryDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        [System.Runtime.InteropServices.DispId(36)]
        public override string ToString()
        {
            // ToString, GetHashCode and both Equals overloads forward to the inner designer. Two
            // wrappers around one instance therefore give the same text and hash code.
            return _ValidationSummaryDesigner.ToString();
        }
        [System.Runtime.InteropServices.DispId(37)]
        public override bool Equals(object obj)
        {
            // Before the comparison, obj passes through ClrUtils.UnwrapObject, so a wrapper
            // argument is replaced by whatever that call extracts.
            return _ValidationSummaryDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(38)]
        public bool Equals(ClrObject obj)
        {
            return _ValidationSummaryDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(39)]
        public override int GetHashCode()
        {
            return _ValidationSummaryDesigner.GetHashCode();
        }
        //Cast
        [System.Runtime.InteropServices.DispId(40)]
        public PreviewControlDesigner AsPreviewControlDesigner()
        {
            // Each As method from here through AsIComponentInitializer passes the same inner
            // designer to ClrUtils.Wrap with a different target type. Each result views one object
            // as its base class or as an interface it implements.
            return ClrUtils.Wrap<PreviewControlDesigner>(_ValidationSummaryDesigner);
        }
        [System.Runtime.InteropServices.DispId(41)]
        public ITreeDesigner AsITreeDesigner()
        {
            return ClrUtils.Wrap<ITreeDesigner>(_ValidationSummaryDesigner);
        }
        [System.Runtime.InteropServices.DispId(42)]
        public IDesigner AsIDesigner()
        {
            return ClrUtils.Wrap<IDesigner>(_ValidationSummaryDesigner);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ValidationSummaryDesigner);
        }
        [System.Runtime.InteropServices.DispId(44)]
        public IDesignerFilter AsIDesignerFilter()
        {
            return ClrUtils.Wrap<IDesignerFilter>(_ValidationSummaryDesigner);
        }
        [System.Runtime.InteropServices.DispId(45)]
        public IComponentInitializer AsIComponentInitializer()
        {
            return ClrUtils.Wrap<IComponentInitializer>(_ValidationSummaryDesigner);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType. A call through a reference typed as this
            // wrapper returns the inner designer's type, while a call through an object reference
            // returns the wrapper's own type.
            return _ValidationSummaryDesigner.GetType();
        }
        [System.Runtime.InteropServices.DispId(47)]
        public Type GetWrappedType()
        {
            // base.GetType() reaches object.GetType, which returns this wrapper class's type.
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(48)]
        public object Unwrap()
        {
            // Returns the inner reference without wrapping it, typed as object.
            return _ValidationSummaryDesigner;
        }
        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.IntPtr AsPointer()
        {
            // ClrUtils.AsPointer receives the inner designer, not this wrapper.
            return ClrUtils.AsPointer(_ValidationSummaryDesigner);
        }
        [System.Runtime.InteropServices.DispId(50)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ValidationSummaryDesigner);
        }
    }
}
