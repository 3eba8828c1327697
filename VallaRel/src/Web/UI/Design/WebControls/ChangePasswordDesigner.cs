namespace VallaRel.Web.UI.Design.WebControls
{
    using System;
    using VallaRel.ComponentModel;
    using VallaRel.ComponentModel.Design;
    using VallaRel.Collections;
    using VallaRel.Drawing;
    using VallaRel.Common;
    
    /// <summary>
    /// Wraps one ASP.NET ChangePasswordDesigner and forwards every call to it. The DispId values on
    /// the members are the dispatch numbers COM and script clients bind to, so each one must stay
    /// unique and unchanged. Inserting, reordering or reusing an id would send cached late-bound
    /// calls to the wrong member.
    /// </summary>
    public class ChangePasswordDesigner : IClrObject
    {
        /// <summary>
        /// This is the only state the wrapper holds. Equality, hashing, ToString and every
        /// forwarded call depend on it.
        /// </summary>
        private System.Web.UI.Design.WebControls.ChangePasswordDesigner _ChangePasswordDesigner;
        
        /// <summary>
        /// The argument is stored as given, with no null check. A wrapper built from null fails
        /// with NullReferenceException on the first forwarded member, not here. The implicit
        /// conversion below avoids this by returning null instead.
        /// </summary>
        public ChangePasswordDesigner(System.Web.UI.Design.WebControls.ChangePasswordDesigner changePasswordDesigner) 
        {
            _ChangePasswordDesigner = changePasswordDesigner;
        }
        
        /// <summary>
        /// Creates a fresh designer that has no component yet. Initialize must run before members
        /// that read the component or its control.
        /// </summary>
        public ChangePasswordDesigner() 
        {
            _ChangePasswordDesigner = new System.Web.UI.Design.WebControls.ChangePasswordDesigner();
        }
        
        /// <summary>
        /// Takes a ControlDesigner wrapper and chains to the first constructor with the designer
        /// unwrapped from it. The result is cast to ChangePasswordDesigner, so this only works when
        /// that wrapper holds a ChangePasswordDesigner.
        /// </summary>
        public ChangePasswordDesigner(ControlDesigner controldesigner) 
                : this(((System.Web.UI.Design.WebControls.ChangePasswordDesigner)(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.ChangePasswordDesigner>(controldesigner)))) 
        {
        }
        
        /// <summary>
        /// A null designer converts to null, not to a wrapper around null, so a missing designer
        /// stays detectable by a null test.
        /// </summary>
        public static implicit operator ChangePasswordDesigner(System.Web.UI.Design.WebControls.ChangePasswordDesigner changePasswordDesigner) 
        {
            if ((changePasswordDesigner != null)) {
                return new ChangePasswordDesigner(changePasswordDesigner);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Hands back the same wrapped instance, not a copy. Changes made through either reference
        /// are visible through both.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.ChangePasswordDesigner(ChangePasswordDesigner changePasswordDesigner) 
        {
            if ((changePasswordDesigner != null)) {
                return changePasswordDesigner._ChangePasswordDesigner;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The unwrapped object is cast to ChangePasswordDesigner, so converting a ClrObject that
        /// holds any other type throws InvalidCastException. A null ClrObject yields null.
        /// </summary>
        public static implicit operator ChangePasswordDesigner(ClrObject rObject) 
        {
            if ((rObject != null)) {
                return new ChangePasswordDesigner(((System.Web.UI.Design.WebControls.ChangePasswordDesigner)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// A null wrapper yields null, not a ClrObject wrapping null.
        /// </summary>
        public static implicit operator ClrObject(ChangePasswordDesigner changePasswordDesigner) 
        {
            if ((changePasswordDesigner != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(changePasswordDesigner._ChangePasswordDesigner);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Gets the action list collection of the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get
            {
                // Each accessor upcasts to the base designer class that declares the member, and
                // then calls it.
                return ((VallaRel.ComponentModel.Design.DesignerActionListCollection)(((System.ComponentModel.Design.ComponentDesigner)(_ChangePasswordDesigner)).ActionLists));
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether the designer can
        /// be resized in the design-time environment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool AllowResize
        {
            get
            {
                // Read-only here, because the wrapped designer decides whether resizing is
                // allowed.
                return ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).AllowResize;
            }
        }
        
        /// <summary>
        /// Gets the automatic formatting options supported by
        /// the designer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get
            {
                return ((DesignerAutoFormatCollection)(((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).AutoFormats));
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the Render method should render the outer table or not.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool RenderOuterTable
        {
            get
            {
                // Unlike most members, this one needs no upcast, because ChangePasswordDesigner
                // itself declares RenderOuterTable.
                return _ChangePasswordDesigner.RenderOuterTable;
            }
            set
            {
                _ChangePasswordDesigner.RenderOuterTable = value;
            }
        }
        
        /// <summary>
        /// Gets the template groups collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public TemplateGroupCollection TemplateGroups
        {
            get
            {
                return ((TemplateGroupCollection)(((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).TemplateGroups));
            }
        }
        
        /// <summary>
        /// Gets or sets the ID of the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string ID
        {
            get
            {
                return ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).ID;
            }
            set
            {
                ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).ID = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether design-time view has already
        /// created a control instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool ViewControlCreated
        {
            get
            {
                return ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).ViewControlCreated;
            }
            set
            {
                ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).ViewControlCreated = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the control instance the designer uses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public Control ViewControl
        {
            get
            {
                return ((Control)(((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).ViewControl));
            }
            set
            {
                ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).ViewControl = ((System.Web.UI.Control)(value));
            }
        }
        
        /// <summary>
        /// Gets the data bindings collection to design-time data bindings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public DataBindingCollection DataBindings
        {
            get
            {
                return ((DataBindingCollection)(((System.Web.UI.Design.HtmlControlDesigner)(_ChangePasswordDesigner)).DataBindings));
            }
        }
        
        /// <summary>
        /// Gets the expressions collection to the associated control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public ExpressionBindingCollection Expressions
        {
            get
            {
                return ((ExpressionBindingCollection)(((System.Web.UI.Design.HtmlControlDesigner)(_ChangePasswordDesigner)).Expressions));
            }
        }
        
        /// <summary>
        /// Gets the collection of components associated with the component managed by the designer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.Collections.ICollection AssociatedComponents
        {
            get
            {
                // The collection is wrapped on every read, so two reads can return different
                // wrapper objects over the same collection.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(((System.ComponentModel.Design.ComponentDesigner)(_ChangePasswordDesigner)).AssociatedComponents);
            }
        }
        
        /// <summary>
        /// Gets the component associated with the designer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.ComponentModel.IComponent Component
        {
            get
            {
                // Reads the component passed to Initialize. It is wrapped on every read.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(((System.ComponentModel.Design.ComponentDesigner)(_ChangePasswordDesigner)).Component);
            }
        }
        
        /// <summary>
        /// Gets the collection of designer verbs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get
            {
                return ((VallaRel.ComponentModel.Design.DesignerVerbCollection)(((System.ComponentModel.Design.ComponentDesigner)(_ChangePasswordDesigner)).Verbs));
            }
        }
        
        /// <summary>
        /// Retrieves the design-time markup text to display
        /// at design time for the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public string GetDesignTimeHtml()
        {
            // The result depends on the component passed to Initialize, so call Initialize first.
            return ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).GetDesignTimeHtml();
        }
        
        /// <summary>
        /// Retrieves the design-time markup text to display
        /// at design time for the control, including the designer
        /// regions inside and outside an associated control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            // The regions collection is passed to the wrapped designer, which can add designer
            // regions to it.
            return ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).GetDesignTimeHtml(((System.Web.UI.Design.DesignerRegionCollection)(regions)));
        }
        
        /// <summary>
        /// Retrieves the markup content for an associated
        /// control, within the designer region for a specific
        /// designer region.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).GetEditableDesignerRegionContent(((System.Web.UI.Design.EditableDesignerRegion)(region)));
        }
        
        /// <summary>
        /// Initializes this designer with the component
        /// that it is designing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            ((System.ComponentModel.Design.ComponentDesigner)(_ChangePasswordDesigner)).Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }
        
        /// <summary>
        /// Updates the content for an associated control
        /// that is part of a specific designer region.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).SetEditableDesignerRegionContent(((System.Web.UI.Design.EditableDesignerRegion)(region)), content);
        }
        
        /// <summary>
        /// Gets the size and location of the control at design time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public VallaRel.Drawing.Rectangle GetBounds()
        {
            // The bounds are converted to this library's Rectangle type on return.
            return ((VallaRel.Drawing.Rectangle)(((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).GetBounds()));
        }
        
        /// <summary>
        /// Retrieves a string of HTML used to reconstruct the tag for a
        /// control that has unknown attributes or inner HTML in an ASP.NET
        /// page.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public string GetPersistenceContent()
        {
            return ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).GetPersistenceContent();
        }
        
        /// <summary>
        /// Provides a way for the designer to serialize a specific resources
        /// associated with the control, before the control is removed from
        /// immediate control display.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }
        
        /// <summary>
        /// Gets a <see cref="T:VallaRel.Web.UI.Design.ViewRendering"/> object that represents
        /// the design-time HTML markup for the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public ViewRendering GetViewRendering()
        {
            return ((ViewRendering)(((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).GetViewRendering()));
        }
        
        /// <summary>
        /// Updates the appearance of the control within the designer
        /// surface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void Invalidate()
        {
            ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).Invalidate();
        }
        
        /// <summary>
        /// Updates the appearance of the control within the designer
        /// surface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).Invalidate(((System.Drawing.Rectangle)(rectangle)));
        }
        
        /// <summary>
        /// Notifies the designer that an automatic formatting
        /// operation has occurred that affects the control managed
        /// by the designer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).OnAutoFormatApplied(((System.Web.UI.Design.DesignerAutoFormat)(appliedAutoFormat)));
        }

        /// <summary>
        /// Called when the component has changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).OnComponentChanged(((object)(VallaRel.Common.ClrUtils.UnwrapObject(sender))), ((System.ComponentModel.Design.ComponentChangedEventArgs)(ce)));
        }

        /// <summary>
        /// Called when the component has changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).OnComponentChanged(((object)(VallaRel.Common.ClrUtils.UnwrapObject(sender))), ((System.ComponentModel.Design.ComponentChangedEventArgs)(ce)));
        }
        
        /// <summary>
        /// Called before a component is changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).OnComponentChanging(((object)(VallaRel.Common.ClrUtils.UnwrapObject(sender))), ((System.ComponentModel.Design.ComponentChangingEventArgs)(ce)));
        }
        
        /// <summary>
        /// Called before a component is changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).OnComponentChanging(((object)(VallaRel.Common.ClrUtils.UnwrapObject(sender))), ((System.ComponentModel.Design.ComponentChangingEventArgs)(ce)));
        }
        
        /// <summary>
        /// Provides the designer with a mapping of original components to their
        /// copies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public void RegisterClone(object original, object clone)
        {
            ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
        }
        
        /// <summary>
        /// Provides the designer with a mapping of original components to their
        /// copies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
        }
        
        /// <summary>
        /// Updates the design-time representation of the
        /// associated control when the control reports a change through
        /// one of its properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public void UpdateDesignTimeHtml()
        {
            ((System.Web.UI.Design.ControlDesigner)(_ChangePasswordDesigner)).UpdateDesignTimeHtml();
        }
        
        /// <summary>
        /// Occurs when the parent component of the Web server control
        /// that the designer manages is assigned or removed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public void OnSetParent()
        {
            ((System.Web.UI.Design.HtmlControlDesigner)(_ChangePasswordDesigner)).OnSetParent();
        }
        
        /// <summary>
        /// Releases all resources used by the <see cref="T:System.ComponentModel.Design.ComponentDesigner"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public void Dispose()
        {
            ((System.ComponentModel.Design.ComponentDesigner)(_ChangePasswordDesigner)).Dispose();
        }

        /// <summary>
        /// Performs the default action for this designer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public void DoDefaultAction()
        {
            ((System.ComponentModel.Design.ComponentDesigner)(_ChangePasswordDesigner)).DoDefaultAction();
        }

        /// <summary>
        /// Responds to a component being dragged onto a design surface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            ((System.ComponentModel.Design.ComponentDesigner)(_ChangePasswordDesigner)).InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        /// <summary>
        /// Responds to a new component being created on the design surface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            ((System.ComponentModel.Design.ComponentDesigner)(_ChangePasswordDesigner)).InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public override string ToString()
        {
            // Returns the wrapped designer's text, so a wrapper prints the same as the designer it
            // holds.
            return _ChangePasswordDesigner.ToString();
        }
        
        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public override bool Equals(object obj)
        {
            // obj passes through UnwrapObject before the comparison. Equality is therefore decided
            // by the wrapped designer's Equals, not by the identity of the wrapper.
            return _ChangePasswordDesigner.Equals(((object)(VallaRel.Common.ClrUtils.UnwrapObject(obj))));
        }
        
        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public bool Equals(ClrObject obj)
        {
            // This overload is for callers holding a ClrObject. It unwraps the same way as the
            // object overload, so both overloads agree.
            return _ChangePasswordDesigner.Equals(((object)(VallaRel.Common.ClrUtils.UnwrapObject(obj))));
        }
        
        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public override int GetHashCode()
        {
            // Uses the wrapped designer's hash so that it stays consistent with Equals, which also
            // compares through the wrapped designer.
            return _ChangePasswordDesigner.GetHashCode();
        }
        
        /// <summary>
        /// The As... methods return a wrapper for the same designer instance, typed as a related
        /// class or interface. No new designer is created.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public ControlDesigner AsControlDesigner()
        {
            // The result is a new wrapper over the same designer, so calls through it act on this
            // designer's state.
            return VallaRel.Common.ClrUtils.Wrap<ControlDesigner>(_ChangePasswordDesigner);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            // Exposes the same designer through its ITreeDesigner interface.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_ChangePasswordDesigner);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            // Exposes the same designer through its IDesigner interface.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_ChangePasswordDesigner);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public System.IDisposable AsIDisposable()
        {
            // Disposing through the result disposes the shared designer, which also makes this
            // wrapper unusable.
            return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_ChangePasswordDesigner);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            // Exposes the same designer through its IDesignerFilter interface.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_ChangePasswordDesigner);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            // Exposes the same designer through its IComponentInitializer interface.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_ChangePasswordDesigner);
        }
        
        /// <summary>
        /// This hides object.GetType, so a call through this class returns the wrapped designer's
        /// type. A call through an object reference still returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public VallaRel.Type GetType()
        {
            // The result is the runtime type of the wrapped designer.
            return _ChangePasswordDesigner.GetType();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public System.Type GetWrappedType()
        {
            // base.GetType returns the runtime type of this wrapper class, not of the wrapped
            // designer.
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public object Unwrap()
        {
            // Returns the same designer instance this wrapper forwards to, not a copy.
            return _ChangePasswordDesigner;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is produced by ClrUtils for the wrapped designer, not for this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_ChangePasswordDesigner);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public ClrObject AsClrObject()
        {
            // Each call asks ClrUtils for a ClrObject over the wrapped designer. This is the same
            // conversion that the implicit ClrObject operator performs for a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_ChangePasswordDesigner);
        }
    }
}
