/*
 * Wraps a single System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner so it can
 * be used through this library's own types. Every property and method forwards to that held
 * instance. Arguments are first converted back to the library types with ClrUtils.UnWrap,
 * ClrUtils.UnwrapObject or a cast, and results are converted into this namespace's types with a
 * cast or ClrUtils.Wrap. Implicit operators convert between the wrapper, the raw designer and
 * ClrObject, and each of them maps null to null. The only state is the inner reference, which the
 * constructors set, so every member depends on it being non-null.
 */
using System;

using VallaRel.Common;

using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;

using VallaRel.Drawing;

namespace VallaRel.Web.UI.Design.WebControls.WebParts
{
    /// <summary>
    /// Each public member carries a fixed DispId from 0 to 50, giving the class a stable dispatch
    /// numbering. Members that take object and ClrObject come in overload pairs so that callers can
    /// use either form.
    /// </summary>
    public class ProxyWebPartManagerDesigner : IClrObject
    {
        /// <summary>
        /// The designer that every member reads and forwards to. In the shown code only the
        /// constructors assign it, so one wrapper stays bound to one designer for its whole life.
        /// </summary>
        private System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner _ProxyWebPartManagerDesigner;

        /// <summary>
        /// Stores the given reference as it is, with no null check. If this is passed null, every
        /// later property or method call throws NullReferenceException when it dereferences the
        /// field.
        /// </summary>
        public ProxyWebPartManagerDesigner(System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner proxyWebPartManagerDesigner)
        {
            _ProxyWebPartManagerDesigner = proxyWebPartManagerDesigner;
        }

        /// <summary>
        /// Creates a fresh designer with its parameterless constructor. It has no component until
        /// Initialize is called on this wrapper.
        /// </summary>
        public ProxyWebPartManagerDesigner()
        {
            _ProxyWebPartManagerDesigner = new System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner();
        }

        /// <summary>
        /// Converts a ControlDesigner wrapper into the concrete designer type with ClrUtils.UnWrap
        /// and then chains to the constructor that stores it. This lets a general designer handle
        /// be narrowed to this specific wrapper.
        /// </summary>
        public ProxyWebPartManagerDesigner(ControlDesigner controldesigner) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner>(controldesigner)) { }

        /// <summary>
        /// A null input gives null instead of a wrapper holding null, which keeps the
        /// NullReferenceException path of the first constructor out of implicit conversions.
        /// </summary>
        public static implicit operator ProxyWebPartManagerDesigner(System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner proxyWebPartManagerDesigner)
        {
            if (proxyWebPartManagerDesigner != null)
            {
                return new ProxyWebPartManagerDesigner(proxyWebPartManagerDesigner);
            }
            return null;
        }

        /// <summary>
        /// Returns the held field itself, so the caller gets the same designer instance the wrapper
        /// forwards to. A null wrapper converts to null.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner(ProxyWebPartManagerDesigner proxyWebPartManagerDesigner)
        {
            if (proxyWebPartManagerDesigner != null)
            {
                return proxyWebPartManagerDesigner._ProxyWebPartManagerDesigner;
            }
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the concrete designer type. If the object
        /// inside is some other type, the explicit cast throws InvalidCastException.
        /// </summary>
        public static implicit operator ProxyWebPartManagerDesigner(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new ProxyWebPartManagerDesigner((System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Produces a ClrObject from the inner designer, not from the wrapper, and so gives the
        /// same result as AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(ProxyWebPartManagerDesigner proxyWebPartManagerDesigner)
        {
            if (proxyWebPartManagerDesigner != null)
            {
                return ClrUtils.AsClrObject(proxyWebPartManagerDesigner._ProxyWebPartManagerDesigner);
            }
            return null;
        }

        // START_PROXY_CLASS_MEMBERS

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.ActionLists
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DesignerActionListCollection ActionLists
        {
            // The cast turns the library's action list collection into this namespace's
            // DesignerActionListCollection type. The list comes back from the inner designer on
            // every read and is not stored here.
            get { return (DesignerActionListCollection)_ProxyWebPartManagerDesigner.ActionLists; }
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.AllowResize
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool AllowResize
        {
            // A bool needs no conversion, so the value from the inner designer is returned
            // directly.
            get { return _ProxyWebPartManagerDesigner.AllowResize; }
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.AutoFormats
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public DesignerAutoFormatCollection AutoFormats
        {
            // Uses the same cast-based conversion as ActionLists, here applied to the auto-format
            // collection.
            get { return (DesignerAutoFormatCollection)_ProxyWebPartManagerDesigner.AutoFormats; }
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.ID
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public string ID
        {
            // Reads the ID straight from the inner designer. No copy is kept in the wrapper.
            get { return _ProxyWebPartManagerDesigner.ID; }
            // Writes go straight to the inner designer, so a later read returns whatever that
            // designer now holds.
            set { _ProxyWebPartManagerDesigner.ID = value; }
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.ViewControlCreated
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool ViewControlCreated
        {
            // Both the getter and the setter pass through unchanged, since bool needs no
            // conversion.
            get { return _ProxyWebPartManagerDesigner.ViewControlCreated; }
            set { _ProxyWebPartManagerDesigner.ViewControlCreated = value; }
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.TemplateGroups
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public TemplateGroupCollection TemplateGroups
        {
            // Converts the library's template group collection into this namespace's type by a
            // cast on every read.
            get { return (TemplateGroupCollection)_ProxyWebPartManagerDesigner.TemplateGroups; }
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.ViewControl
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Control ViewControl
        {
            // Casts the library Control into this namespace's Control type when reading.
            get { return (Control)_ProxyWebPartManagerDesigner.ViewControl; }
            // The setter casts the wrapper Control back to System.Web.UI.Control before assigning,
            // which mirrors the conversion the getter does.
            set { _ProxyWebPartManagerDesigner.ViewControl = (System.Web.UI.Control)value; }
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.DataBindings
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public DataBindingCollection DataBindings
        {
            // Converts the data-binding collection with a cast on each access.
            get { return (DataBindingCollection)_ProxyWebPartManagerDesigner.DataBindings; }
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.Expressions
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ExpressionBindingCollection Expressions
        {
            // Converts the expression-binding collection with a cast, the same way as
            // DataBindings.
            get { return (ExpressionBindingCollection)_ProxyWebPartManagerDesigner.Expressions; }
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.AssociatedComponents
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ICollection AssociatedComponents
        {
            // Interface-typed results go through ClrUtils.Wrap rather than a cast, because the
            // returned object is only known by its interface.
            get { return ClrUtils.Wrap<ICollection>(_ProxyWebPartManagerDesigner.AssociatedComponents); }
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.Component
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public IComponent Component
        {
            // Wraps the designed component as this namespace's IComponent. It reflects whatever
            // component was last given to Initialize.
            get { return ClrUtils.Wrap<IComponent>(_ProxyWebPartManagerDesigner.Component); }
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.Verbs
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public DesignerVerbCollection Verbs
        {
            // Converts the verb collection with a cast on each read.
            get { return (DesignerVerbCollection)_ProxyWebPartManagerDesigner.Verbs; }
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.GetDesignTimeHtml()
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public string GetDesignTimeHtml()
        {
            // Strings cross the boundary unchanged, so the rendered HTML is returned exactly as
            // the inner designer produced it.
            return _ProxyWebPartManagerDesigner.GetDesignTimeHtml();
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.Initialize(IComponent component)
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Initialize(IComponent component)
        {
            // Unwraps the component to System.ComponentModel.IComponent before handing it over.
            // After this call the Component property reports that component.
            _ProxyWebPartManagerDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.GetBounds()
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Rectangle GetBounds()
        {
            // Casts the library rectangle into this namespace's Rectangle type.
            return (Rectangle)_ProxyWebPartManagerDesigner.GetBounds();
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.GetDesignTimeHtml(DesignerRegionCollection regions)
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            // The regions argument is passed without a ClrUtils.UnWrap step, unlike Initialize.
            return _ProxyWebPartManagerDesigner.GetDesignTimeHtml(regions);
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.GetEditableDesignerRegionContent(EditableDesignerRegion region)
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            // Both the region argument and the string result are passed through without ClrUtils
            // helpers.
            return _ProxyWebPartManagerDesigner.GetEditableDesignerRegionContent(region);
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.GetPersistenceContent()
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public string GetPersistenceContent()
        {
            // Returns the inner designer's persistence content unchanged.
            return _ProxyWebPartManagerDesigner.GetPersistenceContent();
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.Localize(IDesignTimeResourceWriter resourceWriter)
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            // Unwraps the resource writer to System.Web.UI.Design.IDesignTimeResourceWriter before
            // forwarding it.
            _ProxyWebPartManagerDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.GetViewRendering()
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ViewRendering GetViewRendering()
        {
            // Casts the library ViewRendering into this namespace's ViewRendering type.
            return (ViewRendering)_ProxyWebPartManagerDesigner.GetViewRendering();
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.Invalidate()
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void Invalidate()
        {
            // Forwards a full invalidation to the inner designer.
            _ProxyWebPartManagerDesigner.Invalidate();
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.Invalidate(Rectangle rectangle)
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public void Invalidate(Rectangle rectangle)
        {
            // The rectangle is passed with no ClrUtils conversion. Only the Invalidate overload
            // that takes a rectangle is routed here.
            _ProxyWebPartManagerDesigner.Invalidate(rectangle);
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            // The applied auto-format is handed over without a ClrUtils helper.
            _ProxyWebPartManagerDesigner.OnAutoFormatApplied(appliedAutoFormat);
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.OnComponentChanged(object sender, ComponentChangedEventArgs ce)
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
        {
            // The sender goes through ClrUtils.UnwrapObject before reaching the inner designer,
            // while the event arguments are passed as they are.
            _ProxyWebPartManagerDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce)
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public void OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce)
        {
            // The ClrObject overload runs the same UnwrapObject call, so callers holding a
            // ClrObject reach the same inner method through overload resolution.
            _ProxyWebPartManagerDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.OnComponentChanging(object sender, ComponentChangingEventArgs ce)
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public void OnComponentChanging(object sender, ComponentChangingEventArgs ce)
        {
            // Same handling as OnComponentChanged: the sender is unwrapped and the event arguments
            // are passed unchanged.
            _ProxyWebPartManagerDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.OnComponentChanging(ClrObject sender, ComponentChangingEventArgs ce)
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public void OnComponentChanging(ClrObject sender, ComponentChangingEventArgs ce)
        {
            // ClrObject counterpart of the overload above, with identical forwarding.
            _ProxyWebPartManagerDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.RegisterClone(object original, object clone)
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public void RegisterClone(object original, object clone)
        {
            // Both the original and the clone are unwrapped separately, so the inner designer
            // receives the underlying objects.
            _ProxyWebPartManagerDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.RegisterClone(ClrObject original, ClrObject clone)
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            // ClrObject overload that runs the same two UnwrapObject calls.
            _ProxyWebPartManagerDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            // The region and the content string are passed through unchanged.
            _ProxyWebPartManagerDesigner.SetEditableDesignerRegionContent(region, content);
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.UpdateDesignTimeHtml()
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public void UpdateDesignTimeHtml()
        {
            // Asks the inner designer to refresh its design-time HTML.
            _ProxyWebPartManagerDesigner.UpdateDesignTimeHtml();
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.OnSetParent()
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public void OnSetParent()
        {
            // Forwards the parent-set notification to the inner designer.
            _ProxyWebPartManagerDesigner.OnSetParent();
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.Dispose()
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public void Dispose()
        {
            // Disposes the inner designer, but the wrapper keeps its reference. Any member called
            // afterwards still forwards to the disposed instance.
            _ProxyWebPartManagerDesigner.Dispose();
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.DoDefaultAction()
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public void DoDefaultAction()
        {
            // Runs the inner designer's default action.
            _ProxyWebPartManagerDesigner.DoDefaultAction();
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.InitializeExistingComponent(IDictionary defaultValues)
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public void InitializeExistingComponent(IDictionary defaultValues)
        {
            // Unwraps the dictionary to System.Collections.IDictionary before forwarding.
            _ProxyWebPartManagerDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.InitializeNewComponent(IDictionary defaultValues)
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public void InitializeNewComponent(IDictionary defaultValues)
        {
            // Uses the same dictionary unwrapping as InitializeExistingComponent, but for a newly
            // created component.
            _ProxyWebPartManagerDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.ToString()
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public override string ToString()
        {
            // Returns the inner designer's text, so the wrapper and the designer it wraps print
            // the same.
            return _ProxyWebPartManagerDesigner.ToString();
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.Equals(object obj)
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public override bool Equals(object obj)
        {
            // Compares the inner designer with the unwrapped argument. Because GetHashCode also
            // comes from the inner designer, equality and hashing stay consistent with each other.
            return _ProxyWebPartManagerDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.Equals(ClrObject obj)
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload that runs the same unwrap-then-compare.
            return _ProxyWebPartManagerDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.GetHashCode()
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public override int GetHashCode()
        {
            // The hash comes from the inner designer, which matches Equals.
            return _ProxyWebPartManagerDesigner.GetHashCode();
        }

        /// <summary>
        /// System.Web.UI.Design.ControlDesigner.AsControlDesigner()
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public ControlDesigner AsControlDesigner()
        {
            // Each As* method wraps the same inner designer under a different type. None of them
            // creates a new designer.
            return ClrUtils.Wrap<ControlDesigner>(_ProxyWebPartManagerDesigner);
        }

        /// <summary>
        /// System.ComponentModel.Design.ITreeDesigner.AsITreeDesigner()
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public ITreeDesigner AsITreeDesigner()
        {
            // Views the same inner designer as this namespace's ITreeDesigner.
            return ClrUtils.Wrap<ITreeDesigner>(_ProxyWebPartManagerDesigner);
        }

        /// <summary>
        /// System.ComponentModel.Design.IDesigner.AsIDesigner()
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public IDesigner AsIDesigner()
        {
            // Views the same inner designer as this namespace's IDesigner.
            return ClrUtils.Wrap<IDesigner>(_ProxyWebPartManagerDesigner);
        }

        /// <summary>
        /// System.IDisposable.AsIDisposable()
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public IDisposable AsIDisposable()
        {
            // Views the same inner designer as IDisposable. Disposing through that view affects
            // the designer this wrapper still holds.
            return ClrUtils.Wrap<IDisposable>(_ProxyWebPartManagerDesigner);
        }

        /// <summary>
        /// System.ComponentModel.Design.IDesignerFilter.AsIDesignerFilter()
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public IDesignerFilter AsIDesignerFilter()
        {
            // Views the same inner designer as this namespace's IDesignerFilter.
            return ClrUtils.Wrap<IDesignerFilter>(_ProxyWebPartManagerDesigner);
        }

        /// <summary>
        /// System.ComponentModel.Design.IComponentInitializer.AsIComponentInitializer()
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public IComponentInitializer AsIComponentInitializer()
        {
            // Views the same inner designer as this namespace's IComponentInitializer.
            return ClrUtils.Wrap<IComponentInitializer>(_ProxyWebPartManagerDesigner);
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.GetType()
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public new Type GetType()
        {
            // Hides object.GetType with new and returns the inner designer's runtime type. A call
            // made through an object reference still reaches object.GetType and reports the
            // wrapper class.
            return (Type)_ProxyWebPartManagerDesigner.GetType();
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.GetWrappedType()
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public Type GetWrappedType()
        {
            // base.GetType() reports this wrapper's own class, so GetWrappedType gives the
            // wrapper's type and GetType gives the inner designer's type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.Unwrap()
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public object Unwrap()
        {
            // Returns the raw inner designer typed as object, which is the same reference the
            // implicit operator to the library type gives.
            return _ProxyWebPartManagerDesigner;
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.AsPointer()
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public IntPtr AsPointer()
        {
            // Obtains the pointer for the inner designer, not for the wrapper.
            return ClrUtils.AsPointer(_ProxyWebPartManagerDesigner);
        }

        /// <summary>
        /// System.Web.UI.Design.WebControls.WebParts.ProxyWebPartManagerDesigner.AsClrObject()
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject, but here it is
            // available as an explicit call.
            return ClrUtils.AsClrObject(_ProxyWebPartManagerDesigner);
        }

        // END_PROXY_CLASS_MEMBERS
    }
}
