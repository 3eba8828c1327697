/*
 * Wraps one ASP.NET MenuDesigner so scripting and COM clients can reach its designer members
 * through fixed DispIds. Each member casts the held designer to the base class that declares the
 * member: ComponentDesigner, HtmlControlDesigner, ControlDesigner, BaseDataBoundControlDesigner or
 * HierarchicalDataBoundControlDesigner. It converts wrapper arguments to framework types through
 * ClrUtils or casts, makes the call, and converts the result back. The held designer reference is
 * the only state, so the designer's own call order applies: its Component stays null until
 * Initialize is forwarded to it, and calls that depend on the component belong after that.
 * Implicit operators let a raw designer, a ClrObject and this wrapper stand in for one another.
 */
namespace VallaRel.Web.UI.Design.WebControls
{
    /// <summary>
    /// Scripting and COM wrapper around one MenuDesigner. Members forward to that instance through
    /// casts to the base designer types that declare them.
    /// </summary>
    public class MenuDesigner : VallaRel.IClrObject
    {
        /// <summary>
        /// This is set only by the constructor. A null here makes every forwarded member throw
        /// NullReferenceException.
        /// </summary>
        private System.Web.UI.Design.WebControls.MenuDesigner _MenuDesigner;
        /// <summary>
        /// Every other constructor and the raw-to-wrapper conversion funnel into this one, which
        /// stores the reference exactly as given.
        /// </summary>
        public MenuDesigner(System.Web.UI.Design.WebControls.MenuDesigner menuDesigner)
        {
            // No copy is taken. The wrapper and any other holder of this designer share one
            // instance and see each other's changes.
            _MenuDesigner = menuDesigner;
        }
        /// <summary>
        /// This builds a new designer that has not been initialized. ComponentDesigner.Component
        /// stays null until Initialize is called on it.
        /// </summary>
        public MenuDesigner() : this(new System.Web.UI.Design.WebControls.MenuDesigner())
        {
        }
        /// <summary>
        /// The hierarchical designer wrapper must hold a MenuDesigner underneath, because UnWrap is
        /// asked for that exact type.
        /// </summary>
        public MenuDesigner(VallaRel.Web.UI.Design.WebControls.HierarchicalDataBoundControlDesigner hierarchicaldataboundcontroldesigner) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.MenuDesigner>(hierarchicaldataboundcontroldesigner))
        {
        }
        /// <summary>
        /// Because this operator is implicit, a raw MenuDesigner can be passed wherever this
        /// wrapper type is expected. Each conversion creates a new wrapper object.
        /// </summary>
        public static implicit operator MenuDesigner(System.Web.UI.Design.WebControls.MenuDesigner menuDesigner)
        {
            // Null maps to null in both directions, so no wrapper is ever made around a null
            // designer.
            return (menuDesigner != null ? new MenuDesigner(menuDesigner) : (MenuDesigner)null);
        }
        /// <summary>
        /// The reverse conversion hands back the held designer itself, so a raw-to-wrapper-to-raw
        /// round trip returns the same instance.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.MenuDesigner(MenuDesigner menuDesigner)
        {
            return (menuDesigner != null ? menuDesigner._MenuDesigner : (System.Web.UI.Design.WebControls.MenuDesigner)null);
        }
        /// <summary>
        /// This accepts the generic ClrObject form and builds a typed wrapper around the object
        /// that ClrUtils unwraps from it.
        /// </summary>
        public static implicit operator MenuDesigner(VallaRel.ClrObject rObject)
        {
            // The reference cast throws InvalidCastException if the unwrapped object is another
            // designer type. A null input returns null without unwrapping.
            return (rObject != (VallaRel.ClrObject)null ? new MenuDesigner((System.Web.UI.Design.WebControls.MenuDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : (MenuDesigner)null);
        }
        /// <summary>
        /// For a non-null wrapper this gives the same result as the AsClrObject method at the end
        /// of the class, since both call ClrUtils.AsClrObject on the inner designer.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(MenuDesigner menuDesigner)
        {
            // This wraps the inner designer, not this wrapper object.
            return (menuDesigner != null ? VallaRel.Common.ClrUtils.AsClrObject(menuDesigner._MenuDesigner) : (VallaRel.ClrObject)null);
        }
        /// <summary>
        /// DispIds are the numbers late-bound clients bind to. Changing or reordering them breaks
        /// existing callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            // The cast to ComponentDesigner selects the property declared there. Property access
            // stays virtual, so any override in the designer still runs.
            get
            {
                // Collection results go through explicit conversions to the wrapper collection
                // types instead of the generic Wrap helper.
                return (VallaRel.ComponentModel.Design.DesignerActionListCollection)((System.ComponentModel.Design.ComponentDesigner)_MenuDesigner).ActionLists;
            }
        }
        /// <summary>
        /// AutoFormats and TemplateGroups come from ControlDesigner. No setter is forwarded for
        /// either, so both are read-only through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Web.UI.Design.DesignerAutoFormatCollection AutoFormats
        {
            get
            {
                return (VallaRel.Web.UI.Design.DesignerAutoFormatCollection)((System.Web.UI.Design.ControlDesigner)_MenuDesigner).AutoFormats;
            }
        }
        /// <summary>
        /// Like AutoFormats, this converts the framework collection to the matching wrapper
        /// collection type, and the conversion runs again on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Web.UI.Design.TemplateGroupCollection TemplateGroups
        {
            get
            {
                return (VallaRel.Web.UI.Design.TemplateGroupCollection)((System.Web.UI.Design.ControlDesigner)_MenuDesigner).TemplateGroups;
            }
        }
        /// <summary>
        /// This and DesignerView reach the hierarchical data-source side of the designer through
        /// the HierarchicalDataBoundControlDesigner cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Web.UI.Design.IHierarchicalDataSourceDesigner DataSourceDesigner
        {
            get
            {
                // Interface results are wrapped with the generic helper, since an interface
                // reference cannot be converted by a user-defined cast.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Design.IHierarchicalDataSourceDesigner>(((System.Web.UI.Design.WebControls.HierarchicalDataBoundControlDesigner)_MenuDesigner).DataSourceDesigner);
            }
        }
        /// <summary>
        /// The view is read-only here and is converted with a cast to the wrapper view type, rather
        /// than through the Wrap helper used for interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Web.UI.Design.DesignerHierarchicalDataSourceView DesignerView
        {
            get
            {
                return (VallaRel.Web.UI.Design.DesignerHierarchicalDataSourceView)((System.Web.UI.Design.WebControls.HierarchicalDataBoundControlDesigner)_MenuDesigner).DesignerView;
            }
        }
        /// <summary>
        /// DataSource and DataSourceID are the only read-write data-binding properties forwarded
        /// here. Both are declared on BaseDataBoundControlDesigner.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string DataSource
        {
            get
            {
                // This is forwarded unchanged. The string passes through with no wrapping either
                // way.
                return ((System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner)_MenuDesigner).DataSource;
            }
            // The assignment goes straight to the designer, so whatever the designer does when its
            // data source changes happens inside this call.
            set
            {
                ((System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner)_MenuDesigner).DataSource = value;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public string DataSourceID
        {
            get
            {
                return ((System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner)_MenuDesigner).DataSourceID;
            }
            // The wrapper does not clear DataSource when DataSourceID is set, or the reverse. Any
            // coupling between the two is left to the designer.
            set
            {
                ((System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner)_MenuDesigner).DataSourceID = value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool AllowResize
        {
            get
            {
                // The cast to ControlDesigner names the declaring type. Virtual members still run
                // the MenuDesigner override.
                return ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).AllowResize;
            }
        }
        /// <summary>
        /// The ID is read and written on ControlDesigner. A new value passes through unchanged, so
        /// any checking of the identifier happens in the designer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public string ID
        {
            get
            {
                return ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).ID;
            }
            set
            {
                ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).ID = value;
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool ViewControlCreated
        {
            get
            {
                return ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).ViewControlCreated;
            }
            // Setting this flag changes the designer's own state directly. Nothing in the wrapper
            // keeps it in step with ViewControl.
            set
            {
                ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).ViewControlCreated = value;
            }
        }
        /// <summary>
        /// The control is converted in both directions. The getter casts the designer's control to
        /// the wrapper control type, and the setter casts the wrapper back to System.Web.UI.Control
        /// before storing it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Web.UI.Control ViewControl
        {
            get
            {
                return (VallaRel.Web.UI.Control)((System.Web.UI.Design.ControlDesigner)_MenuDesigner).ViewControl;
            }
            set
            {
                ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).ViewControl = (System.Web.UI.Control)value;
            }
        }
        /// <summary>
        /// DataBindings and Expressions are declared on HtmlControlDesigner, which ControlDesigner
        /// derives from. That is why these casts name a different class from the neighbouring
        /// control members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Web.UI.DataBindingCollection DataBindings
        {
            get
            {
                return (VallaRel.Web.UI.DataBindingCollection)((System.Web.UI.Design.HtmlControlDesigner)_MenuDesigner).DataBindings;
            }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Web.UI.ExpressionBindingCollection Expressions
        {
            get
            {
                return (VallaRel.Web.UI.ExpressionBindingCollection)((System.Web.UI.Design.HtmlControlDesigner)_MenuDesigner).Expressions;
            }
        }
        /// <summary>
        /// The result is typed as an interface, so it goes through the Wrap helper, as
        /// DataSourceDesigner does, rather than a collection cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Collections.ICollection AssociatedComponents
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(((System.ComponentModel.Design.ComponentDesigner)_MenuDesigner).AssociatedComponents);
            }
        }
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.ComponentModel.IComponent Component
        {
            get
            {
                // This returns null wrapped or unwrapped as the helper decides, until Initialize
                // has given the designer a component.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(((System.ComponentModel.Design.ComponentDesigner)_MenuDesigner).Component);
            }
        }
        /// <summary>
        /// Verbs is read from ComponentDesigner and converted with a collection cast, in the same
        /// way as ActionLists.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get
            {
                return (VallaRel.ComponentModel.Design.DesignerVerbCollection)((System.ComponentModel.Design.ComponentDesigner)_MenuDesigner).Verbs;
            }
        }
        /// <summary>
        /// DispId 19 is the overload of this method that also takes a region collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public string GetDesignTimeHtml()
        {
            return ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).GetDesignTimeHtml();
        }
        /// <summary>
        /// The component is unwrapped to the framework IComponent first. This is the call that
        /// gives the designer its Component, so it belongs before members that read it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            ((System.ComponentModel.Design.ComponentDesigner)_MenuDesigner).Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }
        /// <summary>
        /// The framework Rectangle is converted to the wrapper Rectangle on return. Invalidate with
        /// a rectangle does the reverse conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Drawing.Rectangle GetBounds()
        {
            return (VallaRel.Drawing.Rectangle)((System.Web.UI.Design.ControlDesigner)_MenuDesigner).GetBounds();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public string GetDesignTimeHtml(VallaRel.Web.UI.Design.DesignerRegionCollection regions)
        {
            // The regions collection is converted to the framework type. Regions the designer adds
            // go into that converted collection.
            return ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)(regions));
        }
        /// <summary>
        /// This pairs with SetEditableDesignerRegionContent at DispId 33. Both convert the wrapper
        /// region to the framework EditableDesignerRegion before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public string GetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region)
        {
            return ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)(region));
        }
        [System.Runtime.InteropServices.DispId(21)]
        public string GetPersistenceContent()
        {
            return ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).GetPersistenceContent();
        }
        /// <summary>
        /// The resource writer is an interface, so it is unwrapped with UnWrap rather than
        /// converted with a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void Localize(VallaRel.Web.UI.Design.IDesignTimeResourceWriter resourceWriter)
        {
            ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Web.UI.Design.ViewRendering GetViewRendering()
        {
            return (VallaRel.Web.UI.Design.ViewRendering)((System.Web.UI.Design.ControlDesigner)_MenuDesigner).GetViewRendering();
        }
        /// <summary>
        /// Invalidate has two forms: this one takes no area, and DispId 25 takes a rectangle that
        /// is cast to System.Drawing.Rectangle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public void Invalidate()
        {
            ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).Invalidate();
        }
        [System.Runtime.InteropServices.DispId(25)]
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).Invalidate((System.Drawing.Rectangle)rectangle);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public void OnAutoFormatApplied(VallaRel.Web.UI.Design.DesignerAutoFormat appliedAutoFormat)
        {
            ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)(appliedAutoFormat));
        }
        /// <summary>
        /// Each change handler has an object overload and a ClrObject overload under separate
        /// DispIds. Both unwrap the sender the same way, so they reach the designer with identical
        /// arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)(ce));
        }
        [System.Runtime.InteropServices.DispId(28)]
        public void OnComponentChanged(VallaRel.ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)(ce));
        }
        /// <summary>
        /// This mirrors OnComponentChanged's argument handling, using the Changing event args type
        /// instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)(ce));
        }
        [System.Runtime.InteropServices.DispId(30)]
        public void OnComponentChanging(VallaRel.ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)(ce));
        }
        /// <summary>
        /// The original and the clone are unwrapped independently, so each may be given as a
        /// wrapper or as a raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public void RegisterClone(object original, object clone)
        {
            ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
        }
        [System.Runtime.InteropServices.DispId(32)]
        public void RegisterClone(VallaRel.ClrObject original, VallaRel.ClrObject clone)
        {
            ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
        }
        /// <summary>
        /// Only the region is converted here. The content string passes through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public void SetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region, string content)
        {
            ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)(region), content);
        }
        [System.Runtime.InteropServices.DispId(34)]
        public void UpdateDesignTimeHtml()
        {
            ((System.Web.UI.Design.ControlDesigner)_MenuDesigner).UpdateDesignTimeHtml();
        }
        /// <summary>
        /// OnSetParent is declared on HtmlControlDesigner, so this cast differs from the
        /// ControlDesigner casts around it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public void OnSetParent()
        {
            ((System.Web.UI.Design.HtmlControlDesigner)_MenuDesigner).OnSetParent();
        }
        /// <summary>
        /// Disposal goes to the inner designer. The wrapper keeps its reference afterwards, so
        /// later calls through it still reach the disposed designer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public void Dispose()
        {
            ((System.ComponentModel.Design.ComponentDesigner)_MenuDesigner).Dispose();
        }
        [System.Runtime.InteropServices.DispId(37)]
        public void DoDefaultAction()
        {
            ((System.ComponentModel.Design.ComponentDesigner)_MenuDesigner).DoDefaultAction();
        }
        /// <summary>
        /// The defaults dictionary is unwrapped to System.Collections.IDictionary. This method and
        /// InitializeNewComponent forward to ComponentDesigner in the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            ((System.ComponentModel.Design.ComponentDesigner)_MenuDesigner).InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        [System.Runtime.InteropServices.DispId(39)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            ((System.ComponentModel.Design.ComponentDesigner)_MenuDesigner).InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        /// <summary>
        /// The text comes from the inner designer, so the wrapper prints the same as the designer
        /// it holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public override string ToString()
        {
            return ((object)_MenuDesigner).ToString();
        }
        [System.Runtime.InteropServices.DispId(41)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first. A wrapper and its raw designer therefore both
            // compare equal.
            return ((object)_MenuDesigner).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// This overload serves callers that pass a ClrObject. Unwrapping makes it compare by the
        /// same rule as Equals(object).
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return ((object)_MenuDesigner).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(43)]
        public override int GetHashCode()
        {
            // This uses the inner designer's hash, which matches Equals comparing inner instances.
            return ((object)_MenuDesigner).GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.Web.UI.Design.WebControls.HierarchicalDataBoundControlDesigner AsHierarchicalDataBoundControlDesigner()
        {
            // Each As method re-wraps the same inner designer under another wrapper or interface
            // type. No copy of the designer is made.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Design.WebControls.HierarchicalDataBoundControlDesigner>(_MenuDesigner);
        }
        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_MenuDesigner);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_MenuDesigner);
        }
        /// <summary>
        /// Unlike the other As methods, this one asks Wrap for the framework System.IDisposable
        /// interface rather than a VallaRel type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public System.IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_MenuDesigner);
        }
        [System.Runtime.InteropServices.DispId(48)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_MenuDesigner);
        }
        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_MenuDesigner);
        }
        [System.Runtime.InteropServices.DispId(50)]
        public VallaRel.Web.UI.Design.IDataBindingSchemaProvider AsIDataBindingSchemaProvider()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Design.IDataBindingSchemaProvider>(_MenuDesigner);
        }
        /// <summary>
        /// Because this method hides object.GetType rather than overriding it, a call made through
        /// an object-typed reference still returns the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public VallaRel.Type GetType()
        {
            // This hides object.GetType and returns the inner designer's runtime type.
            return (System.Type)((object)_MenuDesigner).GetType();
        }
        /// <summary>
        /// Together with GetType, this lets a caller holding this class's type see both the inner
        /// type and the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public System.Type GetWrappedType()
        {
            // This returns the type of this wrapper class, from object.GetType.
            return (System.Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(53)]
        public object Unwrap()
        {
            // This returns the held designer reference itself, not a copy.
            return this._MenuDesigner;
        }
        /// <summary>
        /// The pointer is produced by ClrUtils from the inner designer, not from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._MenuDesigner);
        }
        /// <summary>
        /// For a non-null wrapper this matches the implicit conversion to ClrObject, since both
        /// call ClrUtils.AsClrObject on the inner designer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._MenuDesigner);
        }
    }
}
