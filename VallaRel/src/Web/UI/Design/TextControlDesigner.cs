namespace VallaRel.Web.UI.Design
{
    /// <summary>
    /// CompactFramework does not support this class or unmanaged calls.
    /// </summary>
    public class TextControlDesigner : IClrObject
    {
        /// <summary>
        /// Holds the wrapped designer that every member forwards to. It stays null only when the
        /// wrapping constructor is given null, and every forwarding member then throws
        /// NullReferenceException.
        /// </summary>
        private System.Web.UI.Design.TextControlDesigner _TextControlDesigner = null;
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public TextControlDesigner(System.Web.UI.Design.TextControlDesigner textControlDesigner)
        {
            // The reference is stored without copying, so the caller and this wrapper share one
            // designer and changes through either are seen by both.
            this._TextControlDesigner = textControlDesigner;
        }
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public TextControlDesigner()
        {
            // Creates a fresh framework designer with no component. Initialize should be called
            // before members that read the component.
            this._TextControlDesigner = new System.Web.UI.Design.TextControlDesigner();
        }
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public TextControlDesigner(VallaRel.Web.UI.Design.ControlDesigner controldesigner)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.TextControlDesigner>(controldesigner))
        { }
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public static implicit operator TextControlDesigner(System.Web.UI.Design.TextControlDesigner textControlDesigner)
        {
            // Null maps to null rather than to a wrapper around null, so a missing designer stays
            // missing across the boundary.
            if (textControlDesigner != null)
                return new TextControlDesigner(textControlDesigner);
            return null;
        }
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public static implicit operator System.Web.UI.Design.TextControlDesigner(TextControlDesigner textControlDesigner)
        {
            // Returns the very designer instance this wrapper holds, not a copy.
            if (textControlDesigner != null)
                return textControlDesigner._TextControlDesigner;
            return null;
        }
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public static implicit operator TextControlDesigner(VallaRel.ClrObject rObject)
        {
            // The unwrapped handle is cast directly, so a handle to anything other than a
            // TextControlDesigner throws InvalidCastException here.
            if (rObject != null)
                return new TextControlDesigner((System.Web.UI.Design.TextControlDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(TextControlDesigner textControlDesigner)
        {
            // The handle is built from the wrapped designer, not from this wrapper, so converting
            // it back creates a new wrapper around the same designer.
            if (textControlDesigner != null)
                return VallaRel.Common.ClrUtils.AsClrObject(textControlDesigner._TextControlDesigner);
            return null;
        }
        #region Public interface
        /// <summary>
        /// DispIds are numbered in member order from zero. Scripts that bind by id break if members
        /// are reordered or new ones are inserted in the middle, so new members belong at the end.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
        { get { return (VallaRel.ComponentModel.Design.DesignerActionListCollection)((System.ComponentModel.Design.ComponentDesigner)this._TextControlDesigner).ActionLists; } }
        /// <summary>
        /// Each member casts to the framework base class that declares it, so the call reaches the
        /// inherited or overridden member directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public bool AllowResize
        { get { return ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).AllowResize; } }
        [System.Runtime.InteropServices.DispId(2)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public DesignerAutoFormatCollection AutoFormats
        { get { return (DesignerAutoFormatCollection)((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).AutoFormats; } }
        /// <summary>
        /// The setter writes through to the wrapped designer's ID, so the change is visible to
        /// anything else that holds the designer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public string ID
        { get { return ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).ID; } set { ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).ID = value; } }
        [System.Runtime.InteropServices.DispId(4)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public bool ViewControlCreated
        { get { return ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).ViewControlCreated; } set { ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).ViewControlCreated = value; } }
        [System.Runtime.InteropServices.DispId(5)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public TemplateGroupCollection TemplateGroups
        { get { return (TemplateGroupCollection)((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).TemplateGroups; } }
        /// <summary>
        /// The setter casts to System.Web.UI.Control, so the value must convert to a framework
        /// control or the assignment throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public Control ViewControl
        { get { return (Control)((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).ViewControl; } set { ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).ViewControl = (System.Web.UI.Control)value; } }
        [System.Runtime.InteropServices.DispId(7)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public DataBindingCollection DataBindings
        { get { return (DataBindingCollection)((System.Web.UI.Design.HtmlControlDesigner)this._TextControlDesigner).DataBindings; } }
        [System.Runtime.InteropServices.DispId(8)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public ExpressionBindingCollection Expressions
        { get { return (ExpressionBindingCollection)((System.Web.UI.Design.HtmlControlDesigner)this._TextControlDesigner).Expressions; } }
        /// <summary>
        /// The collection is wrapped on every read, so two reads give two distinct wrappers over
        /// the same collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public VallaRel.Collections.ICollection AssociatedComponents
        { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(((System.ComponentModel.Design.ComponentDesigner)this._TextControlDesigner).AssociatedComponents); } }
        /// <summary>
        /// The component is wrapped on every read. It is the one passed to Initialize and is not
        /// set before that.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public VallaRel.ComponentModel.IComponent Component
        { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(((System.ComponentModel.Design.ComponentDesigner)this._TextControlDesigner).Component); } }
        [System.Runtime.InteropServices.DispId(11)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
        { get { return (VallaRel.ComponentModel.Design.DesignerVerbCollection)((System.ComponentModel.Design.ComponentDesigner)this._TextControlDesigner).Verbs; } }
        /// <summary>
        /// Both GetDesignTimeHtml overloads share a name but have separate DispIds (12 and 14), so
        /// scripts can tell them apart by id.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public string GetDesignTimeHtml()
        {
            return ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).GetDesignTimeHtml();
        }
        [System.Runtime.InteropServices.DispId(13)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public VallaRel.Drawing.Rectangle GetBounds()
        {
            // The framework rectangle is converted into the library's Rectangle type, so the
            // caller gets a converted value and not the framework struct.
            return (VallaRel.Drawing.Rectangle)((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).GetBounds();
        }
        [System.Runtime.InteropServices.DispId(14)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            // The regions argument is converted to the framework collection before the call, so
            // regions the designer adds land in the converted collection.
            return ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
        }
        [System.Runtime.InteropServices.DispId(15)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
        }
        [System.Runtime.InteropServices.DispId(16)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public string GetPersistenceContent()
        {
            return ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).GetPersistenceContent();
        }
        [System.Runtime.InteropServices.DispId(17)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }
        [System.Runtime.InteropServices.DispId(18)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public ViewRendering GetViewRendering()
        {
            return (ViewRendering)((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).GetViewRendering();
        }
        /// <summary>
        /// The wrapped component is unwrapped before it is passed on, so the designer receives the
        /// framework component and never this library's wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            ((System.ComponentModel.Design.ComponentDesigner)this._TextControlDesigner).Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }
        [System.Runtime.InteropServices.DispId(20)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void Invalidate()
        {
            ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).Invalidate();
        }
        [System.Runtime.InteropServices.DispId(21)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).Invalidate((System.Drawing.Rectangle)rectangle);
        }
        [System.Runtime.InteropServices.DispId(22)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
        }
        /// <summary>
        /// The plain object overload and the ClrObject overload (DispId 24) both unwrap the sender,
        /// so callers that hold either form reach the same framework call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }
        [System.Runtime.InteropServices.DispId(24)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void OnComponentChanged(VallaRel.ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }
        [System.Runtime.InteropServices.DispId(25)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }
        [System.Runtime.InteropServices.DispId(26)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void OnComponentChanging(VallaRel.ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }
        /// <summary>
        /// Both arguments are unwrapped first, so the designer records the framework objects rather
        /// than their wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void RegisterClone(object original, object clone)
        {
            ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
        }
        [System.Runtime.InteropServices.DispId(28)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void RegisterClone(VallaRel.ClrObject original, VallaRel.ClrObject clone)
        {
            ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
        }
        [System.Runtime.InteropServices.DispId(29)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
        }
        [System.Runtime.InteropServices.DispId(30)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void UpdateDesignTimeHtml()
        {
            ((System.Web.UI.Design.ControlDesigner)this._TextControlDesigner).UpdateDesignTimeHtml();
        }
        [System.Runtime.InteropServices.DispId(31)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void OnSetParent()
        {
            ((System.Web.UI.Design.HtmlControlDesigner)this._TextControlDesigner).OnSetParent();
        }
        /// <summary>
        /// This disposes the wrapped designer, which is shared with any holder of the same
        /// instance. The wrapper itself keeps its reference afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void Dispose()
        {
            ((System.ComponentModel.Design.ComponentDesigner)this._TextControlDesigner).Dispose();
        }
        [System.Runtime.InteropServices.DispId(33)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void DoDefaultAction()
        {
            ((System.ComponentModel.Design.ComponentDesigner)this._TextControlDesigner).DoDefaultAction();
        }
        [System.Runtime.InteropServices.DispId(34)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            ((System.ComponentModel.Design.ComponentDesigner)this._TextControlDesigner).InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        [System.Runtime.InteropServices.DispId(35)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            ((System.ComponentModel.Design.ComponentDesigner)this._TextControlDesigner).InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        [System.Runtime.InteropServices.DispId(36)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public override string ToString()
        {
            // ToString, Equals and GetHashCode all forward to the wrapped designer, so two
            // wrappers around the same designer compare equal and hash alike.
            return (System.String)this._TextControlDesigner.ToString();
        }
        [System.Runtime.InteropServices.DispId(37)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing with another wrapper or a handle
            // compares the designers inside them.
            return (System.Boolean)this._TextControlDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(38)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public bool Equals(VallaRel.ClrObject obj)
        {
            return (System.Boolean)this._TextControlDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(39)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public override int GetHashCode()
        {
            return (System.Int32)this._TextControlDesigner.GetHashCode();
        }
        /// <summary>
        /// The As... members rewrap the same designer as a base type or interface view. No new
        /// designer is created.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public ControlDesigner AsControlDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<ControlDesigner>(this._TextControlDesigner);
        }
        [System.Runtime.InteropServices.DispId(41)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(this._TextControlDesigner);
        }
        [System.Runtime.InteropServices.DispId(42)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(this._TextControlDesigner);
        }
        [System.Runtime.InteropServices.DispId(43)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public System.IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(this._TextControlDesigner);
        }
        [System.Runtime.InteropServices.DispId(44)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(this._TextControlDesigner);
        }
        [System.Runtime.InteropServices.DispId(45)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(this._TextControlDesigner);
        }
        /// <summary>
        /// GetType is hidden with new so that COM callers see the wrapped designer's type.
        /// base.GetType in GetWrappedType returns the wrapper's own type, the reverse of what the
        /// name suggests.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public new VallaRel.Type GetType()
        {
            return (System.Type)this._TextControlDesigner.GetType();
        }
        [System.Runtime.InteropServices.DispId(47)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(48)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public object Unwrap()
        {
            // Returns the designer itself, giving the caller direct access that bypasses this
            // wrapper.
            return (object)this._TextControlDesigner;
        }
        [System.Runtime.InteropServices.DispId(49)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._TextControlDesigner);
        }
        [System.Runtime.InteropServices.DispId(50)]
        /// <summary>
        /// CompactFramework does not support this class or unmanaged calls.
        /// </summary>
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._TextControlDesigner);
        }
        #endregion
    }
}
