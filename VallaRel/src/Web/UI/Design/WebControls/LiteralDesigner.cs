/*
 * Wraps a System.Web.UI.Design.WebControls.LiteralDesigner so it can be driven through the
 * library's own types and through COM late binding. Each instance holds one framework designer in
 * a private field, and every property and method forwards to it. Arguments are turned into
 * framework objects on the way in, through ClrUtils.UnWrap, ClrUtils.UnwrapObject or casts.
 * Results are turned into library types on the way out, through ClrUtils.Wrap or casts. The
 * implicit operators let callers move between the wrapper, the raw framework designer and
 * ClrObject, and they map null to null. Initialize ties the designer to its component, and
 * Component and the members built on it depend on that call.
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
    public class LiteralDesigner : IClrObject
    {
        /// <summary>
        /// The single framework designer behind this wrapper. Every member dereferences it, so it
        /// must be non-null for any call to succeed.
        /// </summary>
        private SysWUIWC.LiteralDesigner _LiteralDesigner;

        /// <summary>
        /// Stores the given designer as is, so changes made through this wrapper and through other
        /// references to the same framework object are visible to both.
        /// </summary>
        public LiteralDesigner(SysWUIWC.LiteralDesigner literalDesigner)
        {
            _LiteralDesigner = literalDesigner;
        }

        /// <summary>
        /// Creates a fresh framework designer with no component yet, so call Initialize before
        /// relying on Component.
        /// </summary>
        public LiteralDesigner()
        {
            _LiteralDesigner = new SysWUIWC.LiteralDesigner();
        }

        /// <summary>
        /// Lets a library ControlDesigner be treated as this type: ClrUtils.UnWrap extracts the
        /// framework object as a LiteralDesigner, and the chained constructor stores it.
        /// </summary>
        public LiteralDesigner(ControlDesigner controldesigner) : this(ClrUtils.UnWrap<SysWUIWC.LiteralDesigner>(controldesigner))
        {
        }
        
        public static implicit operator LiteralDesigner(SysWUIWC.LiteralDesigner literalDesigner)
        {
            // A null framework value yields null rather than a wrapper around null, whose members
            // would all throw.
            return (literalDesigner != null ? new LiteralDesigner(literalDesigner) : null);
        }

        public static implicit operator SysWUIWC.LiteralDesigner(LiteralDesigner literalDesigner)
        {
            // Returns the stored instance itself, so framework code gets back the exact object the
            // wrapper was built on.
            return (literalDesigner != null ? literalDesigner._LiteralDesigner : null);
        }

        public static implicit operator LiteralDesigner(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException when the unwrapped object is some
                // other framework type.
                return new LiteralDesigner((SysWUIWC.LiteralDesigner)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(LiteralDesigner literalDesigner)
        {
            // Null stays null; otherwise the framework designer is handed to ClrUtils.AsClrObject,
            // the same call AsClrObject makes.
            return (literalDesigner != null ? ClrUtils.AsClrObject(literalDesigner._LiteralDesigner) : null);
        }

        /// <summary>
        /// DispId fixes the dispatch identifier COM late-bound callers use for each member. The
        /// identifiers run from 0 to 50 in declaration order, so inserting, removing or reordering
        /// members changes the numbers existing callers bind to.
        /// </summary>
        [DispId(0)]
        public DesignerActionListCollection ActionLists
        {
            get
            {
                // The cast converts the framework collection into the library's
                // DesignerActionListCollection. AutoFormats, TemplateGroups, DataBindings,
                // Expressions and Verbs follow the same pattern.
                return (DesignerActionListCollection)_LiteralDesigner.ActionLists;
            }
        }

        [DispId(1)]
        public bool AllowResize
        {
            get
            {
                return _LiteralDesigner.AllowResize;
            }
        }

        [DispId(2)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get
            {
                return (DesignerAutoFormatCollection)_LiteralDesigner.AutoFormats;
            }
        }

        [DispId(3)]
        public string ID
        {
            get
            {
                return _LiteralDesigner.ID;
            }
            set
            {
                // Sets the ID on the framework designer directly; the wrapper keeps no copy, so
                // the getter always reads the framework value.
                _LiteralDesigner.ID = value;
            }
        }

        [DispId(4)]
        public bool ViewControlCreated
        {
            get
            {
                return _LiteralDesigner.ViewControlCreated;
            }
            set
            {
                _LiteralDesigner.ViewControlCreated = value;
            }
        }

        [DispId(5)]
        public TemplateGroupCollection TemplateGroups
        {
            get
            {
                return (TemplateGroupCollection)_LiteralDesigner.TemplateGroups;
            }
        }

        [DispId(6)]
        public Control ViewControl
        {
            get
            {
                return (Control)_LiteralDesigner.ViewControl;
            }
            set
            {
                // The library Control is assigned straight to the framework property, which works
                // through an implicit conversion to the framework control type.
                _LiteralDesigner.ViewControl = value;
            }
        }

        [DispId(7)]
        public DataBindingCollection DataBindings
        {
            get
            {
                return (DataBindingCollection)_LiteralDesigner.DataBindings;
            }
        }

        [DispId(8)]
        public ExpressionBindingCollection Expressions
        {
            get
            {
                return (ExpressionBindingCollection)_LiteralDesigner.Expressions;
            }
        }

        [DispId(9)]
        public ICollection AssociatedComponents
        {
            get
            {
                // Interface-typed results go through ClrUtils.Wrap instead of a cast, which asks
                // for the library's ICollection view of the framework collection.
                return ClrUtils.Wrap<ICollection>(_LiteralDesigner.AssociatedComponents);
            }
        }

        [DispId(10)]
        public IComponent Component
        {
            get
            {
                return ClrUtils.Wrap<IComponent>(_LiteralDesigner.Component);
            }
        }

        [DispId(11)]
        public DesignerVerbCollection Verbs
        {
            get
            {
                return (DesignerVerbCollection)_LiteralDesigner.Verbs;
            }
        }

        [DispId(12)]
        public void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
        {
            // Both OnComponentChanged overloads pass the sender through ClrUtils.UnwrapObject, so
            // callers may supply a raw object or a ClrObject. The event arguments are cast to the
            // framework ComponentChangedEventArgs.
            _LiteralDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }

        [DispId(13)]
        public void OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce)
        {
            _LiteralDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }

        [DispId(14)]
        public Drawing.Rectangle GetBounds()
        {
            // Drawing.Rectangle here cannot be System.Drawing.Rectangle, so the framework result
            // is converted implicitly on return. Invalidate(rectangle) converts it the other way.
            return _LiteralDesigner.GetBounds();
        }

        [DispId(15)]
        public string GetDesignTimeHtml()
        {
            return _LiteralDesigner.GetDesignTimeHtml();
        }

        [DispId(16)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            // The region collection is passed without explicit unwrapping, so it relies on an
            // implicit conversion to the framework DesignerRegionCollection.
            return _LiteralDesigner.GetDesignTimeHtml(regions);
        }

        [DispId(17)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            // The library EditableDesignerRegion is passed through an implicit conversion, as in
            // SetEditableDesignerRegionContent.
            return _LiteralDesigner.GetEditableDesignerRegionContent(region);
        }

        [DispId(18)]
        public string GetPersistenceContent()
        {
            return _LiteralDesigner.GetPersistenceContent();
        }

        [DispId(19)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            // The resource writer is unwrapped to the framework IDesignTimeResourceWriter before
            // the call.
            _LiteralDesigner.Localize(ClrUtils.UnWrap<SysWUID.IDesignTimeResourceWriter>(resourceWriter));
        }

        [DispId(20)]
        public ViewRendering GetViewRendering()
        {
            return (ViewRendering)_LiteralDesigner.GetViewRendering();
        }

        [DispId(21)]
        public void Initialize(IComponent component)
        {
            // The component is unwrapped to System.ComponentModel.IComponent, and the framework
            // designer keeps it. Component then returns a wrapped view of that same object.
            _LiteralDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        [DispId(22)]
        public void Invalidate()
        {
            _LiteralDesigner.Invalidate();
        }

        [DispId(23)]
        public void Invalidate(Drawing.Rectangle rectangle)
        {
            _LiteralDesigner.Invalidate(rectangle);
        }

        [DispId(24)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            _LiteralDesigner.OnAutoFormatApplied((SysWUID.DesignerAutoFormat)appliedAutoFormat);
        }

        [DispId(25)]
        public void OnComponentChanging(object sender, ComponentChangingEventArgs ce)
        {
            // Mirrors OnComponentChanged: the sender is unwrapped and the arguments are cast to
            // the framework ComponentChangingEventArgs.
            _LiteralDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }

        [DispId(26)]
        public void OnComponentChanging(ClrObject sender, ComponentChangingEventArgs ce)
        {
            _LiteralDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }

        [DispId(27)]
        public void RegisterClone(object original, object clone)
        {
            // Both RegisterClone overloads unwrap the original and the clone, so the framework
            // receives raw objects whichever form the caller holds.
            _LiteralDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [DispId(28)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            _LiteralDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [DispId(29)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            _LiteralDesigner.SetEditableDesignerRegionContent(region, content);
        }

        [DispId(30)]
        public void UpdateDesignTimeHtml()
        {
            _LiteralDesigner.UpdateDesignTimeHtml();
        }

        [DispId(31)]
        public void OnSetParent()
        {
            _LiteralDesigner.OnSetParent();
        }

        [DispId(32)]
        public void Dispose()
        {
            // Disposes the framework designer, but the wrapper keeps its reference. Later calls
            // therefore reach a disposed designer, and Unwrap still returns it.
            _LiteralDesigner.Dispose();
        }

        [DispId(33)]
        public void DoDefaultAction()
        {
            _LiteralDesigner.DoDefaultAction();
        }

        [DispId(34)]
        public void InitializeExistingComponent(IDictionary defaultValues)
        {
            // The dictionary is unwrapped to System.Collections.IDictionary;
            // InitializeNewComponent does the same.
            _LiteralDesigner.InitializeExistingComponent(ClrUtils.UnWrap<SysCC.IDictionary>(defaultValues));
        }

        [DispId(35)]
        public void InitializeNewComponent(IDictionary defaultValues)
        {
            _LiteralDesigner.InitializeNewComponent(ClrUtils.UnWrap<SysCC.IDictionary>(defaultValues));
        }

        [DispId(36)]
        public override string ToString()
        {
            return _LiteralDesigner.ToString();
        }

        [DispId(37)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the framework designer's Equals runs. GetHashCode
            // also forwards, so equality and hashing both follow the wrapped instance rather than
            // this wrapper.
            return _LiteralDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(38)]
        public bool Equals(ClrObject obj)
        {
            return _LiteralDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(39)]
        public override int GetHashCode()
        {
            return _LiteralDesigner.GetHashCode();
        }

        [DispId(40)]
        public ControlDesigner AsControlDesigner()
        {
            // Each As method gives the same framework designer to ClrUtils.Wrap under a different
            // library type: here the ControlDesigner base, and below the interfaces it implements.
            // No new framework designer is created.
            return ClrUtils.Wrap<ControlDesigner>(_LiteralDesigner);
        }

        [DispId(41)]
        public ITreeDesigner AsITreeDesigner()
        {
            return ClrUtils.Wrap<ITreeDesigner>(_LiteralDesigner);
        }

        [DispId(42)]
        public IDesigner AsIDesigner()
        {
            return ClrUtils.Wrap<IDesigner>(_LiteralDesigner);
        }

        [DispId(43)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_LiteralDesigner);
        }

        [DispId(44)]
        public IDesignerFilter AsIDesignerFilter()
        {
            return ClrUtils.Wrap<IDesignerFilter>(_LiteralDesigner);
        }

        [DispId(45)]
        public IComponentInitializer AsIComponentInitializer()
        {
            return ClrUtils.Wrap<IComponentInitializer>(_LiteralDesigner);
        }

        [DispId(46)]
        public new Type GetType()
        {
            // Hides Object.GetType to report the framework designer's type. Hiding applies only
            // when the static type is this class; a call through an object reference still reports
            // the wrapper's class.
            return _LiteralDesigner.GetType();
        }

        [DispId(47)]
        public Type GetWrappedType()
        {
            // base.GetType() is Object.GetType on this instance, so it returns the wrapper's own
            // class, the reverse of what the hiding GetType reports.
            return base.GetType();
        }

        [DispId(48)]
        public object Unwrap()
        {
            // Returns the stored framework designer itself, so changes to it affect this wrapper
            // too.
            return _LiteralDesigner;
        }

        [DispId(49)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LiteralDesigner);
        }

        [DispId(50)]
        public ClrObject AsClrObject()
        {
            // Built the same way as the implicit ClrObject operator's result for a non-null
            // wrapper.
            return ClrUtils.AsClrObject(_LiteralDesigner);
        }
    }
}
