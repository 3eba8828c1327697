/*
 * Wraps a System.Web.UI.Design.WebControls.LoginDesigner, a composite control designer, behind the
 * library's types and fixed COM dispatch identifiers. One framework designer lives in a private
 * field. Every property and method forwards to it, unwrapping arguments with ClrUtils.UnWrap,
 * ClrUtils.UnwrapObject or casts, and converting results with ClrUtils.Wrap or casts. The implicit
 * operators convert between the wrapper, the raw framework designer and ClrObject, with null
 * mapped to null. Initialize supplies the component that Component and related members later read
 * back, so it comes before them.
 */
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System;
using SysWUID = System.Web.UI.Design;
using SysWUIWC = System.Web.UI.Design.WebControls;
using SysCC = System.Collections;

namespace VallaRel.Web.UI.Design.WebControls
{
    public class LoginDesigner : IClrObject
    {
        /// <summary>
        /// The only state the wrapper holds. Every member dereferences it, so it must be non-null
        /// whenever a member is called.
        /// </summary>
        private SysWUIWC.LoginDesigner _LoginDesigner;

        /// <summary>
        /// The given designer is stored by reference, so this wrapper and any other holder of the
        /// framework object share one designer.
        /// </summary>
        public LoginDesigner(SysWUIWC.LoginDesigner loginDesigner)
        {
            _LoginDesigner = loginDesigner;
        }

        public LoginDesigner()
        {
            // Starts with a new framework designer that has no component; Initialize must run
            // before Component refers to anything.
            _LoginDesigner = new SysWUIWC.LoginDesigner();
        }

        /// <summary>
        /// Accepts the library CompositeControlDesigner and extracts the framework LoginDesigner
        /// from it with ClrUtils.UnWrap. The chained constructor then stores it.
        /// </summary>
        public LoginDesigner(CompositeControlDesigner compositecontroldesigner) : this(ClrUtils.UnWrap<SysWUIWC.LoginDesigner>(compositecontroldesigner))
        {
        }

        public static implicit operator LoginDesigner(SysWUIWC.LoginDesigner loginDesigner)
        {
            // Null in gives null out, so a missing framework designer never becomes a wrapper
            // whose calls would all throw.
            return (loginDesigner != null ? new LoginDesigner(loginDesigner) : null);
        }

        public static implicit operator SysWUIWC.LoginDesigner(LoginDesigner loginDesigner)
        {
            // Gives framework code back the exact instance this wrapper holds.
            return (loginDesigner != null ? loginDesigner._LoginDesigner : null);
        }

        public static implicit operator LoginDesigner(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException when the unwrapped object is not a framework
                // LoginDesigner, because the cast is explicit.
                return new LoginDesigner((SysWUIWC.LoginDesigner)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(LoginDesigner loginDesigner)
        {
            // Uses the same ClrUtils.AsClrObject call as AsClrObject, and keeps null as null.
            return (loginDesigner != null ? ClrUtils.AsClrObject(loginDesigner._LoginDesigner) : null);
        }

        /// <summary>
        /// DispId gives each member a fixed COM dispatch identifier, 0 to 51 in declaration order.
        /// The numbering is per class: RenderOuterTable at 2 moves AutoFormats to 3, so members
        /// shared with other designers do not share numbers.
        /// </summary>
        [DispId(0)]
        public DesignerActionListCollection ActionLists
        {
            get
            {
                // Casts the framework collection into the library's DesignerActionListCollection,
                // as AutoFormats, TemplateGroups, DataBindings, Expressions and Verbs do with
                // their own types.
                return (DesignerActionListCollection)_LoginDesigner.ActionLists;
            }
        }

        [DispId(1)]
        public bool AllowResize
        {
            get
            {
                return _LoginDesigner.AllowResize;
            }
        }

        [DispId(2)]
        public bool RenderOuterTable
        {
            get
            {
                // Reads and writes straight through to the framework designer; nothing is cached
                // here.
                return _LoginDesigner.RenderOuterTable;
            }
            set
            {
                _LoginDesigner.RenderOuterTable = value;
            }
        }

        [DispId(3)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get
            {
                return (DesignerAutoFormatCollection)_LoginDesigner.AutoFormats;
            }
        }

        [DispId(4)]
        public TemplateGroupCollection TemplateGroups
        {
            get
            {
                return (TemplateGroupCollection)_LoginDesigner.TemplateGroups;
            }
        }

        [DispId(5)]
        public string ID
        {
            get
            {
                return _LoginDesigner.ID;
            }
            set
            {
                _LoginDesigner.ID = value;
            }
        }

        [DispId(6)]
        public bool ViewControlCreated
        {
            get
            {
                return _LoginDesigner.ViewControlCreated;
            }
            set
            {
                _LoginDesigner.ViewControlCreated = value;
            }
        }

        [DispId(7)]
        public Control ViewControl
        {
            get
            {
                return (Control)_LoginDesigner.ViewControl;
            }
            set
            {
                // The library Control is assigned directly and reaches the framework property
                // through an implicit conversion.
                _LoginDesigner.ViewControl = value;
            }
        }

        [DispId(8)]
        public DataBindingCollection DataBindings
        {
            get
            {
                return (DataBindingCollection)_LoginDesigner.DataBindings;
            }
        }

        [DispId(9)]
        public ExpressionBindingCollection Expressions
        {
            get
            {
                return (ExpressionBindingCollection)_LoginDesigner.Expressions;
            }
        }

        [DispId(10)]
        public ICollection AssociatedComponents
        {
            get
            {
                // Uses ClrUtils.Wrap to ask for the library's ICollection view, because the result
                // is interface-typed rather than cast.
                return ClrUtils.Wrap<ICollection>(_LoginDesigner.AssociatedComponents);
            }
        }

        [DispId(11)]
        public IComponent Component
        {
            get
            {
                return ClrUtils.Wrap<IComponent>(_LoginDesigner.Component);
            }
        }

        [DispId(12)]
        public DesignerVerbCollection Verbs
        {
            get
            {
                return (DesignerVerbCollection)_LoginDesigner.Verbs;
            }
        }

        [DispId(13)]
        public void Initialize(IComponent component)
        {
            // Unwraps the component to System.ComponentModel.IComponent. Component later returns a
            // wrapped view of what was stored here.
            _LoginDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        [DispId(14)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            // The library DesignerRegionCollection reaches the framework method through an
            // implicit conversion, since nothing unwraps it explicitly.
            return _LoginDesigner.GetDesignTimeHtml(regions);
        }

        [DispId(15)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return _LoginDesigner.GetEditableDesignerRegionContent(region);
        }

        [DispId(16)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            // Region and content go straight through; the region converts implicitly to the
            // framework EditableDesignerRegion.
            _LoginDesigner.SetEditableDesignerRegionContent(region, content);
        }

        [DispId(17)]
        public string GetDesignTimeHtml()
        {
            return _LoginDesigner.GetDesignTimeHtml();
        }

        [DispId(18)]
        public Drawing.Rectangle GetBounds()
        {
            // The framework rectangle converts implicitly into the library's Drawing.Rectangle,
            // and Invalidate(rectangle) converts the other way.
            return _LoginDesigner.GetBounds();
        }

        [DispId(19)]
        public string GetPersistenceContent()
        {
            return _LoginDesigner.GetPersistenceContent();
        }

        [DispId(20)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            // Unwraps the writer to the framework IDesignTimeResourceWriter that Localize expects.
            _LoginDesigner.Localize(ClrUtils.UnWrap<SysWUID.IDesignTimeResourceWriter>(resourceWriter));
        }

        [DispId(21)]
        public ViewRendering GetViewRendering()
        {
            return (ViewRendering)_LoginDesigner.GetViewRendering();
        }

        [DispId(22)]
        public void Invalidate()
        {
            _LoginDesigner.Invalidate();
        }

        [DispId(23)]
        public void Invalidate(Drawing.Rectangle rectangle)
        {
            _LoginDesigner.Invalidate(rectangle);
        }

        [DispId(24)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            // The library auto-format is cast to the framework DesignerAutoFormat before
            // forwarding.
            _LoginDesigner.OnAutoFormatApplied((SysWUID.DesignerAutoFormat)appliedAutoFormat);
        }

        [DispId(25)]
        public void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
        {
            // Both overloads send the sender through ClrUtils.UnwrapObject, so a raw object and a
            // ClrObject are handled alike. The arguments are cast to the framework
            // ComponentChangedEventArgs, and the changing overloads below do the same.
            _LoginDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }

        [DispId(26)]
        public void OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce)
        {
            _LoginDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }

        [DispId(27)]
        public void OnComponentChanging(object sender, ComponentChangingEventArgs ce)
        {
            _LoginDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }

        [DispId(28)]
        public void OnComponentChanging(ClrObject sender, ComponentChangingEventArgs ce)
        {
            _LoginDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }

        [DispId(29)]
        public void RegisterClone(object original, object clone)
        {
            // Both RegisterClone overloads unwrap the original and the clone before the framework
            // sees them.
            _LoginDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [DispId(30)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            _LoginDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [DispId(31)]
        public void UpdateDesignTimeHtml()
        {
            _LoginDesigner.UpdateDesignTimeHtml();
        }

        [DispId(32)]
        public void OnSetParent()
        {
            _LoginDesigner.OnSetParent();
        }

        [DispId(33)]
        public void Dispose()
        {
            // Disposes the wrapped designer while keeping the reference, so members called
            // afterwards act on a disposed designer.
            _LoginDesigner.Dispose();
        }

        [DispId(34)]
        public void DoDefaultAction()
        {
            _LoginDesigner.DoDefaultAction();
        }

        [DispId(35)]
        public void InitializeExistingComponent(IDictionary defaultValues)
        {
            // Unwraps the defaults to System.Collections.IDictionary, as InitializeNewComponent
            // does.
            _LoginDesigner.InitializeExistingComponent(ClrUtils.UnWrap<SysCC.IDictionary>(defaultValues));
        }

        [DispId(36)]
        public void InitializeNewComponent(IDictionary defaultValues)
        {
            _LoginDesigner.InitializeNewComponent(ClrUtils.UnWrap<SysCC.IDictionary>(defaultValues));
        }

        [DispId(37)]
        public override string ToString()
        {
            return _LoginDesigner.ToString();
        }

        [DispId(38)]
        public override bool Equals(object obj)
        {
            // Compares through the framework designer after unwrapping the argument. GetHashCode
            // forwards too, which keeps Equals and hashing consistent with the wrapped instance.
            return _LoginDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(39)]
        public bool Equals(ClrObject obj)
        {
            return _LoginDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(40)]
        public override int GetHashCode()
        {
            return _LoginDesigner.GetHashCode();
        }

        [DispId(41)]
        public CompositeControlDesigner AsCompositeControlDesigner()
        {
            // Hands the same framework designer to ClrUtils.Wrap as a CompositeControlDesigner;
            // the interface views below do likewise, and none creates a new designer.
            return ClrUtils.Wrap<CompositeControlDesigner>(_LoginDesigner);
        }

        [DispId(42)]
        public ITreeDesigner AsITreeDesigner()
        {
            return ClrUtils.Wrap<ITreeDesigner>(_LoginDesigner);
        }

        [DispId(43)]
        public IDesigner AsIDesigner()
        {
            return ClrUtils.Wrap<IDesigner>(_LoginDesigner);
        }

        [DispId(44)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_LoginDesigner);
        }

        [DispId(45)]
        public IDesignerFilter AsIDesignerFilter()
        {
            return ClrUtils.Wrap<IDesignerFilter>(_LoginDesigner);
        }

        [DispId(46)]
        public IComponentInitializer AsIComponentInitializer()
        {
            return ClrUtils.Wrap<IComponentInitializer>(_LoginDesigner);
        }

        [DispId(47)]
        public new Type GetType()
        {
            // Reports the framework designer's type only when called through this static type,
            // because new hides Object.GetType instead of overriding it.
            return _LoginDesigner.GetType();
        }

        [DispId(48)]
        public Type GetWrappedType()
        {
            // Object.GetType on this instance, which returns the wrapper class itself, the reverse
            // of the hiding GetType above.
            return base.GetType();
        }

        [DispId(49)]
        public object Unwrap()
        {
            // The stored framework designer itself, shared with this wrapper.
            return _LoginDesigner;
        }

        [DispId(50)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LoginDesigner);
        }

        [DispId(51)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LoginDesigner);
        }
    }
}
