/*
 * Wraps a System.Web.UI.Design.WebControls.PreviewControlDesigner so that it can be used through
 * the VallaRel type system and COM late binding. A single private field holds the wrapped
 * designer, and every property and method forwards to it. Arguments typed as VallaRel or ClrObject
 * values are unwrapped through ClrUtils before the call, and some results are wrapped back into
 * VallaRel interfaces. Implicit operators convert between the wrapper, the raw framework designer
 * and ClrObject, so callers can mix the three forms freely.
 */
namespace VallaRel.Web.UI.Design.WebControls
{
    /// <summary>
    /// Holds no state beyond the wrapped designer, so two wrappers built around the same designer
    /// act on the same object, and changes through one are seen by the other.
    /// </summary>
    public class PreviewControlDesigner : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and not reassigned here. Every member dereferences it without
        /// a null check, so it must be non-null before any member is used.
        /// </summary>
        private System.Web.UI.Design.WebControls.PreviewControlDesigner _PreviewControlDesigner;

        /// <summary>
        /// Stores the given instance as is, without checking it. Passing null builds a wrapper
        /// whose first member call fails with a NullReferenceException.
        /// </summary>
        public PreviewControlDesigner(System.Web.UI.Design.WebControls.PreviewControlDesigner previewControlDesigner)
        {
            _PreviewControlDesigner = previewControlDesigner;
        }

        /// <summary>
        /// Creates and owns a fresh framework designer; nothing is initialized on it, so Initialize
        /// must still be called before it is attached to a component.
        /// </summary>
        public PreviewControlDesigner()
        {
            _PreviewControlDesigner = new System.Web.UI.Design.WebControls.PreviewControlDesigner();
        }

        /// <summary>
        /// Gets the specific framework designer out of a VallaRel ControlDesigner wrapper through
        /// ClrUtils.UnWrap, then chains to the storing constructor. The wrapped instance is shared,
        /// not copied.
        /// </summary>
        public PreviewControlDesigner(ControlDesigner controldesigner) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.PreviewControlDesigner>(controldesigner))
        {
        }

        #region Operators

        /// <summary>
        /// A null framework designer maps to a null wrapper rather than a wrapper around null. The
        /// cast to object forces a plain reference comparison, so no equality operator defined on
        /// the framework type is involved.
        /// </summary>
        public static implicit operator PreviewControlDesigner (System.Web.UI.Design.WebControls.PreviewControlDesigner previewControlDesigner)
        {
            if ((object) previewControlDesigner != null)
                return new PreviewControlDesigner (previewControlDesigner);
            return null;
        }

        /// <summary>
        /// Returns the same underlying instance that the wrapper holds, so changes made through the
        /// result are visible through the wrapper.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.PreviewControlDesigner (PreviewControlDesigner previewControlDesigner)
        {
            if (previewControlDesigner != null)
                return previewControlDesigner._PreviewControlDesigner;
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and then casts explicitly. An underlying object that is not a
        /// PreviewControlDesigner, or a type derived from it, makes the cast throw an
        /// InvalidCastException.
        /// </summary>
        public static implicit operator PreviewControlDesigner (ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
                return new PreviewControlDesigner ((System.Web.UI.Design.WebControls.PreviewControlDesigner) VallaRel.Common.ClrUtils.UnwrapObject (rObject));
            return null;
        }

        /// <summary>
        /// Produces the same result as AsClrObject, but maps a null wrapper to null instead of
        /// throwing.
        /// </summary>
        public static implicit operator ClrObject (PreviewControlDesigner previewControlDesigner)
        {
            if (previewControlDesigner != null)
                return VallaRel.Common.ClrUtils.AsClrObject(previewControlDesigner._PreviewControlDesigner);
            return null;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Every public member carries a distinct DispId, numbered 0 through 50 in the order of
        /// declaration. These are the dispatch identifiers that COM late-bound callers use, so
        /// renumbering or inserting members changes what existing scripts call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get
            {
                // The framework collection is returned directly. The declared VallaRel type is
                // reached through a conversion defined on that type, not through ClrUtils.
                return _PreviewControlDesigner.ActionLists;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool AllowResize
        {
            get
            {
                return _PreviewControlDesigner.AllowResize;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get
            {
                return _PreviewControlDesigner.AutoFormats;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string ID
        {
            get
            {
                return _PreviewControlDesigner.ID;
            }
            set
            {
                // Writes straight to the framework designer, with no validation or change
                // notification added by the wrapper.
                _PreviewControlDesigner.ID = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool ViewControlCreated
        {
            get
            {
                return _PreviewControlDesigner.ViewControlCreated;
            }
            set
            {
                // Forwards the flag unchanged; the wrapper keeps no copy of it, so reading the
                // property always reflects the inner designer.
                _PreviewControlDesigner.ViewControlCreated = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public TemplateGroupCollection TemplateGroups
        {
            get
            {
                return _PreviewControlDesigner.TemplateGroups;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Control ViewControl
        {
            get
            {
                return _PreviewControlDesigner.ViewControl;
            }
            set
            {
                // Replaces the view control on the inner designer itself; the wrapper does not
                // track the old or new control.
                _PreviewControlDesigner.ViewControl = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public DataBindingCollection DataBindings
        {
            get
            {
                return _PreviewControlDesigner.DataBindings;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ExpressionBindingCollection Expressions
        {
            get
            {
                return _PreviewControlDesigner.Expressions;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Collections.ICollection AssociatedComponents
        {
            get
            {
                // Unlike most properties here, this result goes through ClrUtils.Wrap to be
                // exposed as the VallaRel collection interface, not through a conversion on the
                // return type.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PreviewControlDesigner.AssociatedComponents);
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ComponentModel.IComponent Component
        {
            get
            {
                // Uses the same ClrUtils.Wrap path as AssociatedComponents, this time to present
                // the designed component as a VallaRel IComponent.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_PreviewControlDesigner.Component);
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get
            {
                return _PreviewControlDesigner.Verbs;
            }
        }
        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Drawing.Rectangle GetBounds()
        {
            // The framework Rectangle result reaches the VallaRel Rectangle return type through a
            // conversion on that type.
            return _PreviewControlDesigner.GetBounds();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public string GetDesignTimeHtml()
        {
            return _PreviewControlDesigner.GetDesignTimeHtml();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            return _PreviewControlDesigner.GetDesignTimeHtml(regions);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return _PreviewControlDesigner.GetEditableDesignerRegionContent(region);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public string GetPersistenceContent()
        {
            return _PreviewControlDesigner.GetPersistenceContent();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            // The resource writer is unwrapped to the framework interface first, because the inner
            // designer only accepts the System.Web type.
            _PreviewControlDesigner.Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ViewRendering GetViewRendering()
        {
            return _PreviewControlDesigner.GetViewRendering();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            // Unwraps the VallaRel component to the framework IComponent before initializing. Call
            // this once, before the designer is used for rendering or regions.
            _PreviewControlDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void Invalidate()
        {
            _PreviewControlDesigner.Invalidate();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
        {
            // The VallaRel rectangle is passed where a framework Rectangle is expected, relying on
            // a conversion to that type.
            _PreviewControlDesigner.Invalidate(rectangle);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            _PreviewControlDesigner.OnAutoFormatApplied(appliedAutoFormat);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            // Unwraps the sender so the inner designer sees the raw object, whether the caller
            // passed a wrapper or a plain value.
            _PreviewControlDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            // Overload for ClrObject senders; it goes through the same UnwrapObject step, so both
            // overloads reach the same framework call.
            _PreviewControlDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _PreviewControlDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            // Mirrors the ClrObject overload of OnComponentChanged for the changing notification.
            _PreviewControlDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void RegisterClone(object original, object clone)
        {
            // Both the original and the clone are unwrapped, so the inner designer registers the
            // underlying objects and not their wrappers.
            _PreviewControlDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
        }

        [System.Runtime.InteropServices.DispId(28)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            _PreviewControlDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
        }

        [System.Runtime.InteropServices.DispId(29)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            _PreviewControlDesigner.SetEditableDesignerRegionContent(region, content);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public void UpdateDesignTimeHtml()
        {
            _PreviewControlDesigner.UpdateDesignTimeHtml();
        }

        [System.Runtime.InteropServices.DispId(31)]
        public void OnSetParent()
        {
            _PreviewControlDesigner.OnSetParent();
        }

        [System.Runtime.InteropServices.DispId(32)]
        public void Dispose()
        {
            // Disposes the wrapped designer itself. The wrapper still refers to it afterwards, so
            // later calls reach a disposed designer.
            _PreviewControlDesigner.Dispose();
        }

        [System.Runtime.InteropServices.DispId(33)]
        public void DoDefaultAction()
        {
            _PreviewControlDesigner.DoDefaultAction();
        }

        [System.Runtime.InteropServices.DispId(34)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            // The defaults dictionary is unwrapped to the framework IDictionary.
            // InitializeNewComponent below follows the same path.
            _PreviewControlDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [System.Runtime.InteropServices.DispId(35)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            _PreviewControlDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [System.Runtime.InteropServices.DispId(36)]
        public override string ToString()
        {
            return _PreviewControlDesigner.ToString();
        }

        [System.Runtime.InteropServices.DispId(37)]
        public override bool Equals(object obj)
        {
            // Compares the inner designer with the unwrapped argument. As a result, a wrapper and
            // another wrapper or raw reference to the same designer can compare equal.
            return _PreviewControlDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(38)]
        public bool Equals(ClrObject obj)
        {
            return _PreviewControlDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(39)]
        public override int GetHashCode()
        {
            // Taken from the inner designer so that it stays consistent with Equals, which also
            // compares the inner object.
            return _PreviewControlDesigner.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(40)]
        public ControlDesigner AsControlDesigner()
        {
            // The As methods wrap the same inner instance as a view of a base type or interface;
            // no new designer is created.
            return VallaRel.Common.ClrUtils.Wrap<ControlDesigner>(_PreviewControlDesigner);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_PreviewControlDesigner);
        }

        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_PreviewControlDesigner);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_PreviewControlDesigner);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_PreviewControlDesigner);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_PreviewControlDesigner);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public Type GetType()
        {
            // Hides object.GetType rather than overriding it, and returns the framework designer's
            // type. A call made through a variable typed as object runs object.GetType instead and
            // returns the wrapper's type.
            return _PreviewControlDesigner.GetType();
        }
        #endregion

        #region IClrObject Interface

        [System.Runtime.InteropServices.DispId(47)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(48)]
        public object Unwrap()
        {
            // Returns the inner framework instance itself, the same object the implicit conversion
            // to the framework type yields.
            return _PreviewControlDesigner;
        }

        [System.Runtime.InteropServices.DispId(49)]
        public IntPtr AsPointer()
        {
            // Delegates to ClrUtils for the wrapped designer, not for this wrapper object.
            return VallaRel.Common.ClrUtils.AsPointer(_PreviewControlDesigner);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PreviewControlDesigner);
        }
        #endregion
    }
}
