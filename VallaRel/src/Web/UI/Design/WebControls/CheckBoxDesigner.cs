/*
 * Wraps one framework CheckBoxDesigner so that code built on this library's types can drive it,
 * with COM dispatch IDs on every public member. The wrapper holds one inner designer, set at
 * construction, and every property and method forwards to it. Arguments are unwrapped or cast to
 * framework types on the way in, and results are cast or wrapped back into this library's types on
 * the way out. The implicit operators and the As… methods let the same inner designer move between
 * this class, ClrObject and its base and interface views.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI.Design.WebControls
{
    public class CheckBoxDesigner : IClrObject
    {
        /// <summary>
        /// The single inner designer that all members forward to; it is set only by the
        /// constructors. Wrappers made from the same framework object by the conversions below
        /// share it, so changes made through one wrapper show through the others.
        /// </summary>
        private global::System.Web.UI.Design.WebControls.CheckBoxDesigner _CheckBoxDesigner;
        /// <summary>
        /// Adopts an existing framework designer without copying it; a null argument is stored as
        /// given.
        /// </summary>
        public CheckBoxDesigner(global::System.Web.UI.Design.WebControls.CheckBoxDesigner checkBoxDesigner)
        {
            this._CheckBoxDesigner = checkBoxDesigner;
        }
        /// <summary>
        /// Creates a fresh framework CheckBoxDesigner that this wrapper owns; it must still be
        /// initialized with a component before most members are meaningful.
        /// </summary>
        public CheckBoxDesigner()
        {
            _CheckBoxDesigner = new global::System.Web.UI.Design.WebControls.CheckBoxDesigner();
        }

        /// <summary>
        /// Gets the framework designer out of a ControlDesigner wrapper via UnWrap and chains to
        /// the adopting constructor. The result shares that inner object.
        /// </summary>
        public CheckBoxDesigner(ControlDesigner controldesigner)
            : this(ClrUtils.UnWrap<global::System.Web.UI.Design.WebControls.CheckBoxDesigner>(controldesigner))
        {
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null. Each call builds a new wrapper,
        /// so two conversions of the same designer give distinct wrapper references that still
        /// compare equal through Equals below.
        /// </summary>
        public static implicit operator CheckBoxDesigner(global::System.Web.UI.Design.WebControls.CheckBoxDesigner checkBoxDesigner)
        {
            if (checkBoxDesigner != null) { return new CheckBoxDesigner(checkBoxDesigner); } return null;
        }
        /// <summary>
        /// Hands back the exact inner designer, not a copy; null wrappers give null.
        /// </summary>
        public static implicit operator global::System.Web.UI.Design.WebControls.CheckBoxDesigner(CheckBoxDesigner checkBoxDesigner)
        {
            if (checkBoxDesigner != null) { return checkBoxDesigner._CheckBoxDesigner; } return null;
        }
        /// <summary>
        /// Unwraps the ClrObject and casts the result to CheckBoxDesigner, so a ClrObject holding
        /// some other type fails at this cast with an invalid cast exception.
        /// </summary>
        public static implicit operator CheckBoxDesigner(ClrObject rObject)
        {
            if (rObject != null) { return new CheckBoxDesigner((global::System.Web.UI.Design.WebControls.CheckBoxDesigner)ClrUtils.UnwrapObject(rObject)); } return null;
        }
        public static implicit operator ClrObject(CheckBoxDesigner checkBoxDesigner)
        {
            if (checkBoxDesigner != null) { return ClrUtils.AsClrObject(checkBoxDesigner._CheckBoxDesigner); } return null;
        }


        /// <summary>
        /// DispIds run from 0 through 50 in declaration order. Overloads such as the two
        /// OnComponentChanged methods get separate IDs because COM dispatch cannot tell overloads
        /// apart, so late-bound callers may depend on these numbers.
        /// </summary>
        [DispId(0)]
        public DesignerActionListCollection ActionLists
        {
            // The cast turns the framework's action list collection into this library's collection
            // type; the global:: qualified names elsewhere mark the framework side of each
            // conversion.
            get { return (DesignerActionListCollection)_CheckBoxDesigner.ActionLists; }
        }

        [DispId(1)]
        public bool AllowResize
        {
            get
            {
                return _CheckBoxDesigner.AllowResize;
            }
        }

        [DispId(2)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get
            {
                return (DesignerAutoFormatCollection)_CheckBoxDesigner.AutoFormats;
            }
        }

        [DispId(3)]
        public string ID
        {
            get
            {
                return _CheckBoxDesigner.ID;
            }
            set
            {
                _CheckBoxDesigner.ID = value;
            }
        }

        [DispId(4)]
        public bool ViewControlCreated
        {
            get
            {
                return _CheckBoxDesigner.ViewControlCreated;
            }
            set
            {
                _CheckBoxDesigner.ViewControlCreated = value;
            }
        }

        [DispId(5)]
        public TemplateGroupCollection TemplateGroups
        {
            get
            {
                return (TemplateGroupCollection)_CheckBoxDesigner.TemplateGroups;
            }
        }

        [DispId(6)]
        public Control ViewControl
        {
            get
            {
                return (Control)_CheckBoxDesigner.ViewControl;
            }
            set
            {
                // The setter casts the other way, from this library's Control to the framework
                // control, before it is stored on the inner designer.
                _CheckBoxDesigner.ViewControl = (global::System.Web.UI.Control)value;
            }
        }

        [DispId(7)]
        public DataBindingCollection DataBindings
        {
            get
            {
                return (DataBindingCollection)_CheckBoxDesigner.DataBindings;
            }
        }

        [DispId(8)]
        public ExpressionBindingCollection Expressions
        {
            get
            {
                return (ExpressionBindingCollection)_CheckBoxDesigner.Expressions;
            }
        }

        [DispId(9)]
        public ICollection AssociatedComponents
        {
            get
            {
                // Interface-typed results go through ClrUtils.Wrap instead of a cast, since the
                // framework object is only known by its interface.
                return ClrUtils.Wrap<ICollection>(_CheckBoxDesigner.AssociatedComponents);
            }
        }

        [DispId(10)]
        public IComponent Component
        {
            get
            {
                return ClrUtils.Wrap<IComponent>(_CheckBoxDesigner.Component);
            }
        }

        [DispId(11)]
        public DesignerVerbCollection Verbs
        {
            get
            {
                return (DesignerVerbCollection)_CheckBoxDesigner.Verbs;
            }
        }

        [DispId(12)]
        public string GetDesignTimeHtml()
        {
            return (string)_CheckBoxDesigner.GetDesignTimeHtml();
        }

        [DispId(13)]
        public Rectangle GetBounds()
        {
            return (Rectangle)_CheckBoxDesigner.GetBounds();
        }

        /// <summary>
        /// Passes the regions collection to the framework overload as a framework
        /// DesignerRegionCollection, and the inner designer fills that object.
        /// </summary>
        [DispId(14)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            return (string)_CheckBoxDesigner.GetDesignTimeHtml((global::System.Web.UI.Design.DesignerRegionCollection)regions);
        }

        [DispId(15)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return (string)_CheckBoxDesigner.GetEditableDesignerRegionContent((global::System.Web.UI.Design.EditableDesignerRegion)region);
        }

        [DispId(16)]
        public string GetPersistenceContent()
        {
            return (string)_CheckBoxDesigner.GetPersistenceContent();
        }

        [DispId(17)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            // The resource writer is an interface, so it goes through UnWrap to reach the
            // framework IDesignTimeResourceWriter before forwarding.
            _CheckBoxDesigner.Localize(ClrUtils.UnWrap<global::System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }

        [DispId(18)]
        public ViewRendering GetViewRendering()
        {
            return (ViewRendering)_CheckBoxDesigner.GetViewRendering();
        }

        [DispId(19)]
        public void Initialize(IComponent component)
        {
            // Unwraps the component and forwards it; the inner designer's other members depend on
            // the component set here.
            _CheckBoxDesigner.Initialize(ClrUtils.UnWrap<global::System.ComponentModel.IComponent>(component));
        }

        [DispId(20)]
        public void Invalidate()
        {
            _CheckBoxDesigner.Invalidate();
        }

        [DispId(21)]
        public void Invalidate(Rectangle rectangle)
        {
            _CheckBoxDesigner.Invalidate((global::System.Drawing.Rectangle)rectangle);
        }

        [DispId(22)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            _CheckBoxDesigner.OnAutoFormatApplied((global::System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
        }

        [DispId(23)]
        public void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
        {
            // Both OnComponentChanged overloads reduce the sender with UnwrapObject, so plain
            // objects and ClrObject senders reach the framework handler the same way.
            _CheckBoxDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (global::System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }

        [DispId(24)]
        public void OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce)
        {
            _CheckBoxDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (global::System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }

        [DispId(25)]
        public void OnComponentChanging(object sender, ComponentChangingEventArgs ce)
        {
            _CheckBoxDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (global::System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }

        [DispId(26)]
        public void OnComponentChanging(ClrObject sender, ComponentChangingEventArgs ce)
        {
            _CheckBoxDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (global::System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }

        [DispId(27)]
        public void RegisterClone(object original, object clone)
        {
            // Each side of the clone pair is unwrapped separately before it is registered with the
            // inner designer.
            _CheckBoxDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }
        [DispId(28)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            _CheckBoxDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [DispId(29)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            _CheckBoxDesigner.SetEditableDesignerRegionContent((global::System.Web.UI.Design.EditableDesignerRegion)region, content);
        }

        [DispId(30)]
        public void UpdateDesignTimeHtml()
        {
            _CheckBoxDesigner.UpdateDesignTimeHtml();
        }

        [DispId(31)]
        public void OnSetParent()
        {
            _CheckBoxDesigner.OnSetParent();
        }

        [DispId(32)]
        public void Dispose()
        {
            // Disposes the shared inner designer. Any other wrapper built around the same object
            // is affected, because none of them owns a separate copy.
            _CheckBoxDesigner.Dispose();
        }

        [DispId(33)]
        public void DoDefaultAction()
        {
            _CheckBoxDesigner.DoDefaultAction();
        }

        [DispId(34)]
        public void InitializeExistingComponent(IDictionary defaultValues)
        {
            // The default values dictionary is unwrapped to a framework IDictionary before
            // forwarding. InitializeNewComponent below does the same.
            _CheckBoxDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [DispId(35)]
        public void InitializeNewComponent(IDictionary defaultValues)
        {
            _CheckBoxDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [DispId(36)]
        public override string ToString()
        {
            return _CheckBoxDesigner.ToString();
        }

        [DispId(37)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the inner designer against the unwrapped argument. Two
            // distinct wrappers around one designer can therefore compare equal, which matches
            // GetHashCode taking the inner designer's hash.
            return (bool)_CheckBoxDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(38)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_CheckBoxDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(39)]
        public override int GetHashCode()
        {
            return (int)_CheckBoxDesigner.GetHashCode();
        }


        [DispId(40)]
        public ControlDesigner AsControlDesigner()
        {
            // Each As… method wraps the same inner designer in a view of one of its base types or
            // interfaces. None of them creates a new designer, so calls made through the returned
            // view reach this wrapper's inner object.
            return ClrUtils.Wrap<ControlDesigner>(_CheckBoxDesigner);
        }

        [DispId(41)]
        public ITreeDesigner AsITreeDesigner()
        {
            return ClrUtils.Wrap<ITreeDesigner>(_CheckBoxDesigner);
        }

        [DispId(42)]
        public IDesigner AsIDesigner()
        {
            return ClrUtils.Wrap<IDesigner>(_CheckBoxDesigner);
        }

        [DispId(43)]
        public global::VallaRel.IDisposable AsIDisposable()
        {
            // The return type is qualified with global::VallaRel so that it names this library's
            // IDisposable rather than System.IDisposable, which the using directive also brings
            // into scope.
            return ClrUtils.Wrap<global::VallaRel.IDisposable>(_CheckBoxDesigner);
        }

        [DispId(44)]
        public IDesignerFilter AsIDesignerFilter()
        {
            return ClrUtils.Wrap<IDesignerFilter>(_CheckBoxDesigner);
        }

        [DispId(45)]
        public IComponentInitializer AsIComponentInitializer()
        {
            return ClrUtils.Wrap<IComponentInitializer>(_CheckBoxDesigner);
        }

        [DispId(46)]
        public new Type GetType()
        {
            return (Type)_CheckBoxDesigner.GetType();
        }
        [DispId(47)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(48)]
        public object Unwrap()
        {
            return _CheckBoxDesigner;
        }
        [DispId(49)]
        public IntPtr AsPointer()
        {
            // Hands the inner designer to ClrUtils to get a pointer form; what the pointer refers
            // to and how long it stays valid depend on ClrUtils.
            return ClrUtils.AsPointer(_CheckBoxDesigner);
        }
        [DispId(50)]
        public ClrObject AsClrObject()
        {
            // Gives the same ClrObject form as the implicit conversion to ClrObject, but as an
            // instance call that does not check for null.
            return ClrUtils.AsClrObject(_CheckBoxDesigner);
        }
    }
}
