/*
 * Exposes a System.Web design-time BaseDataListDesigner to COM. It keeps one instance in a private
 * field and forwards most properties and methods to it. Arguments that arrive as wrapper or
 * ClrObject values pass through ClrUtils before the forward. A few results go back through
 * ClrUtils.Wrap or AsClrObject instead of being returned as is. Implicit operators convert between
 * this wrapper, the inner designer and ClrObject, mapping null to null in every direction. No
 * state is kept beyond the inner reference, so several wrappers built around one designer act on,
 * and dispose, the same object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM clients reach
    /// this type through the interfaces it implements. The Guid attribute fixes its COM class
    /// identifier, and changing it changes the identity under which the class is registered.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("217B8182-E6D5-23EF-A8C7-4184BF30C958")]
    [ComVisible(true)]
    public class BaseDataListDesigner: IClrObject
    {
        #region Private Member Data

        /// <summary>
        /// The wrapped designer. It is set only in a constructor, no member checks it for null, and
        /// it may be shared with other wrappers created around the same instance.
        /// </summary>
        private System.Web.UI.Design.WebControls.BaseDataListDesigner _BaseDataListDesigner;

        #endregion

        #region Constructors & Finalizer

        /// <summary>
        /// Stores the reference as given, with no null check. A wrapper built around null throws
        /// NullReferenceException from members that dereference the field, such as the property
        /// getters.
        /// </summary>
        public BaseDataListDesigner(System.Web.UI.Design.WebControls.BaseDataListDesigner baseDataListDesigner)
        {
            _BaseDataListDesigner = baseDataListDesigner;
        }

        /// <summary>
        /// Passes the TemplatedControlDesigner through ClrUtils.UnWrap, typed as the System.Web
        /// designer, and chains to the primary constructor, so both constructors end by setting the
        /// same single field.
        /// </summary>
        public BaseDataListDesigner(TemplatedControlDesigner templatedcontroldesigner)
            : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.BaseDataListDesigner>(templatedcontroldesigner))
        {
        }

        /// <summary>
        /// Each conversion from a non-null designer allocates a new wrapper, so converting the same
        /// designer twice gives two distinct wrapper objects over one shared instance; null stays
        /// null.
        /// </summary>
        public static implicit operator BaseDataListDesigner(System.Web.UI.Design.WebControls.BaseDataListDesigner baseDataListDesigner)
        {
            if (baseDataListDesigner != null)
                return new BaseDataListDesigner(baseDataListDesigner);
            else
                return null;
        }

        /// <summary>
        /// Returns the stored field itself, so converting a wrapper made from designer d gives back
        /// d by reference. A null wrapper gives null instead of throwing.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.BaseDataListDesigner(BaseDataListDesigner baseDataListDesigner)
        {
            if (baseDataListDesigner != null)
                return baseDataListDesigner._BaseDataListDesigner;
            else
                return null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast explicitly, so a non-null value of any other
        /// type throws InvalidCastException here. A null ClrObject yields a null wrapper.
        /// </summary>
        public static implicit operator BaseDataListDesigner(ClrObject rObject)
        {
            if (rObject != null)
                return new BaseDataListDesigner((System.Web.UI.Design.WebControls.BaseDataListDesigner)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Hands the inner designer, not this wrapper, to ClrUtils.AsClrObject, in the same way as
        /// the AsClrObject method near the end of the class.
        /// </summary>
        public static implicit operator ClrObject(BaseDataListDesigner baseDataListDesigner)
        {
            if (baseDataListDesigner != null)
                return ClrUtils.AsClrObject(baseDataListDesigner._BaseDataListDesigner);
            else
                return null;
        }
        #endregion

        #region Members

        #region Properties

        #region Property ActionLists
        /// <summary>
        /// DispId values in this class run from 0 to 62 with no gaps or repeats. Late-bound COM
        /// callers invoke members by these numbers, so renumbering or reusing one changes which
        /// member such a caller reaches.
        /// </summary>
        [DispId(0)]
        public ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get
            {
                return _BaseDataListDesigner.ActionLists;
            }
        }
        #endregion

        #region Property DataKeyField
        /// <summary>
        /// Gets or sets the name of the key field in the data source.
        /// </summary>
        [DispId(1)]
        public String DataKeyField
        {
            get
            {
                return _BaseDataListDesigner.DataKeyField;
            }
            // Setters here forward straight to the inner designer with no validation in the
            // wrapper, so empty or null names reach it unchanged.
            set
            {
                _BaseDataListDesigner.DataKeyField = value;
            }

        }
        #endregion

        #region Property DataMember
        /// <summary>
        /// Gets or sets the data table within a data source.
        /// </summary>
        [DispId(2)]
        public String DataMember
        {
            get
            {
                return _BaseDataListDesigner.DataMember;
            }
            set
            {
                _BaseDataListDesigner.DataMember = value;
            }

        }
        #endregion

        #region Property DataSource
        /// <summary>
        /// Gets or sets the data source used to display content.
        /// </summary>
        [DispId(3)]
        public String DataSource
        {
            get
            {
                return _BaseDataListDesigner.DataSource;
            }
            set
            {
                _BaseDataListDesigner.DataSource = value;
            }

        }
        #endregion

        #region Property DataSourceDesigner
        /// <summary>
        /// Gets the design-time data source provider and retriever.
        /// </summary>
        [DispId(4)]
        public IDataSourceDesigner DataSourceDesigner
        {
            get
            {
                // Most getters here return the inner value as is, but this result is passed
                // through ClrUtils.Wrap typed as IDataSourceDesigner.
                return ClrUtils.Wrap<IDataSourceDesigner>(_BaseDataListDesigner.DataSourceDesigner);
            }
        }
        #endregion

        #region Property DataSourceID
        /// <summary>
        /// Gets or sets the ID of the control from which the data-bound control retrieves its list of data items.
        /// </summary>
        [DispId(5)]
        public String DataSourceID
        {
            get
            {
                return _BaseDataListDesigner.DataSourceID;
            }
            set
            {
                _BaseDataListDesigner.DataSourceID = value;
            }

        }
        #endregion

        #region Property DesignerView
        /// <summary>
        /// Gets the default view of the associated data source designer.
        /// </summary>
        [DispId(6)]
        public DesignerDataSourceView DesignerView
        {
            get
            {
                return _BaseDataListDesigner.DesignerView;
            }
        }
        #endregion

        #region Property CanEnterTemplateMode
        /// <summary>
        /// Gets a value indicating whether the designer can be put into template editing mode.
        /// </summary>
        [DispId(7)]
        public Boolean CanEnterTemplateMode
        {
            get
            {
                return _BaseDataListDesigner.CanEnterTemplateMode;
            }
        }
        #endregion

        #region Property TemplateGroups
        /// <summary>
        /// Gets the collection of template groups of the control.
        /// </summary>
        [DispId(8)]
        public TemplateGroupCollection TemplateGroups
        {
            get
            {
                return _BaseDataListDesigner.TemplateGroups;
            }
        }
        #endregion

        #region Property AllowResize
        /// <summary>
        /// Gets a value indicating whether the control supports resizing at design time.
        /// </summary>
        [DispId(9)]
        public Boolean AllowResize
        {
            get
            {
                return _BaseDataListDesigner.AllowResize;
            }
        }
        #endregion

        #region Property AutoFormats
        /// <summary>
        /// Gets a collection of auto-format schemes for the associated ASP.NET control.
        /// </summary>
        [DispId(10)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get
            {
                return _BaseDataListDesigner.AutoFormats;
            }
        }
        #endregion

        #region Property ID

        [DispId(11)]
        public String ID
        {
            get
            {
                return _BaseDataListDesigner.ID;
            }
            set
            {
                _BaseDataListDesigner.ID = value;
            }
        }
        #endregion

        #region Property ViewControlCreated

        [DispId(12)]
        public bool ViewControlCreated
        {
            get
            {
                return _BaseDataListDesigner.ViewControlCreated;
            }

            // Writes straight through to the inner designer. The wrapper keeps no copy of the
            // flag, so a later get reflects any change made on the inner object directly.
            set
            {
                _BaseDataListDesigner.ViewControlCreated = value;
            }
        }

        #endregion

        #region Property ViewControl

        [DispId(13)]
        public Control ViewControl
        {
            get
            {
                return _BaseDataListDesigner.ViewControl;
            }

            set
            {
                _BaseDataListDesigner.ViewControl = value;
            }
        }

        #endregion

        #region Property DataBindings

        [DispId(14)]
        public DataBindingCollection DataBindings
        {
            get
            {
                return _BaseDataListDesigner.DataBindings;
            }
        }

        #endregion

        #region Property Expressions

        [DispId(15)]
        public ExpressionBindingCollection Expressions
        {
            get
            {
                return _BaseDataListDesigner.Expressions;
            }
        }

        #endregion

        #region Property AssociatedComponents

        [DispId(16)]
        public Collections.ICollection AssociatedComponents
        {
            get
            {
                // Passed through ClrUtils.Wrap, like DataSourceDesigner and Component, rather than
                // returned directly.
                return ClrUtils.Wrap<Collections.ICollection>(_BaseDataListDesigner.AssociatedComponents);
            }
        }

        #endregion

        #region Property Component

        [DispId(17)]
        public ComponentModel.IComponent Component
        {
            get
            {
                return ClrUtils.Wrap<ComponentModel.IComponent>(_BaseDataListDesigner.Component);
            }
        }

        #endregion

        #region Property Verbs

        [DispId(18)]
        public ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get
            {
                return _BaseDataListDesigner.Verbs;
            }
        }

        #endregion

        #endregion

        #region Methods

        [DispId(19)]
        public Collections.IEnumerable GetResolvedSelectedDataSource()
        {
            // The resolved data source comes back through ClrUtils.Wrap typed as an enumerable,
            // whereas GetSelectedDataSource below returns its inner result unconverted.
            return ClrUtils.Wrap<Collections.IEnumerable>(_BaseDataListDesigner.GetResolvedSelectedDataSource());
        }

        /// <summary>
        /// Returns the inner result as a plain object. GetSelectedDataSource_ makes the same inner
        /// call but passes the result through ClrUtils.AsClrObject. The two need different names
        /// and DispIds because C# overloads cannot differ only by return type.
        /// </summary>
        [DispId(20)]
        public object GetSelectedDataSource()
        {
            return _BaseDataListDesigner.GetSelectedDataSource();
        }

        [DispId(21)]
        public ClrObject GetSelectedDataSource_()
        {
            return ClrUtils.AsClrObject(_BaseDataListDesigner.GetSelectedDataSource());
        }

        #endregion

        #region Interface Methods

        #region ComponentModel.Design.IDesigner

        [DispId(22)]
        public void Initialize(ComponentModel.IComponent component)
        {
            // The component goes through ClrUtils.UnWrap as a System.ComponentModel.IComponent
            // before reaching the inner Initialize. The wrapper itself keeps no reference to the
            // component.
            _BaseDataListDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        #endregion

        #region Web.UI.Design.ControlDesigner

        [DispId(23)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            // Unlike Initialize, the applied format reaches the inner designer without any
            // ClrUtils conversion.
            _BaseDataListDesigner.OnAutoFormatApplied(appliedAutoFormat);
        }

        #endregion

        #region Web.UI.Design.ControlDesigner

        /// <summary>
        /// This overload and the ClrObject one below have the same body. Both pass the sender
        /// through ClrUtils.UnwrapObject, so either form of sender reaches the same inner handler,
        /// while the event arguments go through unchanged.
        /// </summary>
        [DispId(24)]
        public void OnComponentChanged(Object sender, ComponentModel.Design.ComponentChangedEventArgs e)
        {
            _BaseDataListDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), e);
        }

        [DispId(25)]
        public void OnComponentChanged(ClrObject sender, ComponentModel.Design.ComponentChangedEventArgs e)
        {
            _BaseDataListDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), e);
        }

        #endregion

        #region Web.UI.Design.HtmlControlDesigner

        [DispId(26)]
        public void OnSetParent()
        {
            _BaseDataListDesigner.OnSetParent();
        }

        #endregion

        #region Web.UI.Design.ControlDesigner

        [DispId(27)]
        public void UpdateDesignTimeHtml()
        {
            _BaseDataListDesigner.UpdateDesignTimeHtml();
        }

        #endregion

        #region Web.UI.Design.ControlDesigner

        [DispId(28)]
        public Drawing.Rectangle GetBounds()
        {
            return _BaseDataListDesigner.GetBounds();
        }

        [DispId(29)]
        public string GetDesignTimeHtml()
        {
            return _BaseDataListDesigner.GetDesignTimeHtml();
        }

        [DispId(30)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            return _BaseDataListDesigner.GetDesignTimeHtml(regions);
        }

        [DispId(31)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return _BaseDataListDesigner.GetEditableDesignerRegionContent(region);
        }

        [DispId(32)]
        public string GetPersistenceContent()
        {
            return _BaseDataListDesigner.GetPersistenceContent();
        }

        [DispId(33)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            _BaseDataListDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }
        [DispId(34)]
        public ViewRendering GetViewRendering()
        {
            return _BaseDataListDesigner.GetViewRendering();
        }

        [DispId(35)]
        public void Invalidate()
        {
            _BaseDataListDesigner.Invalidate();
        }

        [DispId(36)]
        public void Invalidate(Drawing.Rectangle rectangle)
        {
            _BaseDataListDesigner.Invalidate(rectangle);
        }

        /// <summary>
        /// As with OnComponentChanged, the Object and ClrObject overloads differ only in parameter
        /// type and unwrap the sender the same way.
        /// </summary>
        [DispId(37)]
        public void OnComponentChanging(Object sender, ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _BaseDataListDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
        }
        [DispId(38)]
        public void OnComponentChanging(ClrObject sender, ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _BaseDataListDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
        }

        /// <summary>
        /// Both the original and the clone go through ClrUtils.UnwrapObject, so the inner designer
        /// receives the same underlying objects whichever overload is used.
        /// </summary>
        [DispId(39)]
        public void RegisterClone(Object original, Object clone)
        {
            _BaseDataListDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [DispId(40)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            _BaseDataListDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [DispId(41)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, String content)
        {
            _BaseDataListDesigner.SetEditableDesignerRegionContent(region, content);
        }

        #endregion

        #region ComponentModel.Design.ComponentDesigner

        [DispId(42)]
        public void Dispose()
        {
            // Disposes the shared inner designer. Other wrappers created over the same instance,
            // for example by the implicit operators, then hold a disposed designer, and this
            // wrapper keeps its reference as well.
            _BaseDataListDesigner.Dispose();
        }

        [DispId(43)]
        public void DoDefaultAction()
        {
            _BaseDataListDesigner.DoDefaultAction();
        }

        /// <summary>
        /// Both initializer methods convert the defaults dictionary with ClrUtils.UnWrap to
        /// System.Collections.IDictionary before forwarding.
        /// </summary>
        [DispId(44)]
        public void InitializeExistingComponent(Collections.IDictionary defaultValues)
        {
            _BaseDataListDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [DispId(45)]
        public void InitializeNewComponent(Collections.IDictionary defaultValues)
        {
            _BaseDataListDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        #endregion

        #region Object

        [DispId(46)]
        public override string ToString()
        {
            return _BaseDataListDesigner.ToString();
        }

        [DispId(47)]
        public override bool Equals(Object obj)
        {
            // Equality is decided by the inner designer: the argument passes through
            // ClrUtils.UnwrapObject and is compared by the inner object's Equals. GetHashCode
            // below also forwards to the inner object, so the two stay consistent.
            return _BaseDataListDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(48)]
        public bool Equals(ClrObject obj)
        {
            return _BaseDataListDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(49)]
        public override int GetHashCode()
        {
            return _BaseDataListDesigner.GetHashCode();
        }

        #endregion

        [DispId(50)]
        public TemplatedControlDesigner AsTemplatedControlDesigner()
        {
            // Each As method returns a ClrUtils.Wrap view of the same inner designer, typed as the
            // wrapper for one of the designer's base classes or interfaces, so calls through any
            // view act on this designer.
            return ClrUtils.Wrap<TemplatedControlDesigner>(_BaseDataListDesigner);
        }

        [DispId(51)]
        public ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return ClrUtils.Wrap<ComponentModel.Design.ITreeDesigner>(_BaseDataListDesigner);
        }

        [DispId(52)]
        public ComponentModel.Design.IDesigner AsIDesigner()
        {
            return ClrUtils.Wrap<ComponentModel.Design.IDesigner>(_BaseDataListDesigner);
        }

        [DispId(53)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_BaseDataListDesigner);
        }

        [DispId(54)]
        public ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return ClrUtils.Wrap<ComponentModel.Design.IDesignerFilter>(_BaseDataListDesigner);
        }
        
        [DispId(55)]
        public ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return ClrUtils.Wrap<ComponentModel.Design.IComponentInitializer>(_BaseDataListDesigner);
        }

        [DispId(56)]
        public IDataBindingSchemaProvider AsIDataBindingSchemaProvider()
        {
            return ClrUtils.Wrap<IDataBindingSchemaProvider>(_BaseDataListDesigner);
        }

        [DispId(57)]
        public IDataSourceProvider AsIDataSourceProvider()
        {
            return ClrUtils.Wrap<IDataSourceProvider>(_BaseDataListDesigner);
        }

        /// <summary>
        /// Hides object.GetType with new. A call made through this class reports the inner
        /// designer's runtime type, while a call through an object reference still reaches the
        /// inherited method and reports the wrapper class.
        /// </summary>
        [DispId(58)]
        public new Type GetType()
        {
            return _BaseDataListDesigner.GetType();
        }

        /// <summary>
        /// base.GetType() resolves to object.GetType, bypassing the hiding method above, so this
        /// returns the wrapper's own class, the reverse of what GetType returns here.
        /// </summary>
        [DispId(59)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner reference itself, the same instance that the implicit conversion to
        /// the System type yields.
        /// </summary>
        [DispId(60)]
        public Object Unwrap()
        {
            return _BaseDataListDesigner;
        }

        /// <summary>
        /// AsPointer and AsClrObject both hand the inner designer, not this wrapper, to ClrUtils.
        /// </summary>
        [DispId(61)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BaseDataListDesigner);
        }
        [DispId(62)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BaseDataListDesigner);
        }

        #endregion

        #endregion

    }
}
