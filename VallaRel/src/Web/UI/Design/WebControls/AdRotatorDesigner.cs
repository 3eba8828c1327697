/*
 * Wraps a framework ASP.NET ad rotator designer so callers can use it through VallaRel types and
 * through COM dispatch ids. The one private field holds the framework designer, and nearly every
 * member forwards to it. Arguments and results are converted between VallaRel and framework types
 * on the way, either through ClrUtils helpers or through casts and implicit conversions. Implicit
 * operators let the wrapper stand in for the framework object or a ClrObject, mapping null to
 * null. The As* methods hand the same inner designer out again under other interface wrappers.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Collections;
using VallaRel.Drawing;

namespace VallaRel.Web.UI.Design.WebControls
{
    public class AdRotatorDesigner : IClrObject
    {
#pragma warning disable IDE1006 // Naming Styles

        /// <summary>
        /// The framework designer that every forwarding member reads and writes. It is set by each
        /// constructor and never reassigned afterwards, so a wrapper speaks for one designer for
        /// its whole life.
        /// </summary>
        private global::System.Web.UI.Design.WebControls.AdRotatorDesigner _AdRotatorDesigner;

#pragma warning restore IDE1006 // Naming Styles

        /// <summary>
        /// Keeps the given framework designer as is. A null argument is stored unchanged, and
        /// members called later would then dereference null.
        /// </summary>
        public AdRotatorDesigner(global::System.Web.UI.Design.WebControls.AdRotatorDesigner adRotatorDesigner)
        {
            _AdRotatorDesigner = adRotatorDesigner;
        }

        /// <summary>
        /// Creates a fresh framework designer, so the wrapper owns a designer no other code holds
        /// yet.
        /// </summary>
        public AdRotatorDesigner()
        {
            _AdRotatorDesigner = new global::System.Web.UI.Design.WebControls.AdRotatorDesigner();
        }

        /// <summary>
        /// Recovers the framework designer behind a VallaRel DataBoundControlDesigner through
        /// ClrUtils.UnWrap, then chains to the wrapping constructor.
        /// </summary>
        public AdRotatorDesigner(DataBoundControlDesigner databoundcontroldesigner) : this(ClrUtils.UnWrap<global::System.Web.UI.Design.WebControls.AdRotatorDesigner>(databoundcontroldesigner)) { }

        /// <summary>
        /// Returns null for null instead of building a wrapper around nothing.
        /// </summary>
        public static implicit operator AdRotatorDesigner(global::System.Web.UI.Design.WebControls.AdRotatorDesigner adRotatorDesigner)
        {
            if (adRotatorDesigner != null)
            {
                return new AdRotatorDesigner(adRotatorDesigner);
            }
            return null;
        }

        /// <summary>
        /// Hands back the stored inner designer itself, not a new one, so changes made through
        /// either side are seen by both.
        /// </summary>
        public static implicit operator global::System.Web.UI.Design.WebControls.AdRotatorDesigner(AdRotatorDesigner adRotatorDesigner)
        {
            if (adRotatorDesigner != null)
            {
                return adRotatorDesigner._AdRotatorDesigner;
            }
            return null;
        }

        /// <summary>
        /// The null is cast to ClrObject so the comparison uses the equality that applies to
        /// ClrObject. For a non-null value the unwrapped object is cast to the framework designer
        /// type, and that cast throws if the object is some other type.
        /// </summary>
        public static implicit operator AdRotatorDesigner(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new AdRotatorDesigner((global::System.Web.UI.Design.WebControls.AdRotatorDesigner)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Converts through ClrUtils.AsClrObject on the inner designer, the same path that
        /// AsClrObject below takes.
        /// </summary>
        public static implicit operator ClrObject(AdRotatorDesigner adRotatorDesigner)
        {
            if (adRotatorDesigner != null)
            {
                return ClrUtils.AsClrObject(adRotatorDesigner._AdRotatorDesigner);
            }
            return null;
        }

        #region Properties

        /// <summary>
        /// The DispId values run from 0 to 57 in declaration order. Late-bound COM clients call
        /// members by these ids, so renumbering or reusing one changes which member such a client
        /// reaches.
        /// </summary>
        [DispId(0)]
        public DesignerActionListCollection ActionLists
        {
            get => _AdRotatorDesigner.ActionLists;
        }

        [DispId(1)]
        public string DataMember
        {
            get => _AdRotatorDesigner.DataMember;
            set => _AdRotatorDesigner.DataMember = value;
        }

        /// <summary>
        /// Unlike the plain pass-through properties, this result is rewrapped through ClrUtils.Wrap
        /// as a VallaRel IDataSourceDesigner.
        /// </summary>
        [DispId(2)]
        public IDataSourceDesigner DataSourceDesigner
        {
            get => ClrUtils.Wrap<IDataSourceDesigner>(_AdRotatorDesigner.DataSourceDesigner);
        }

        [DispId(3)]
        public DesignerDataSourceView DesignerView
        {
            get => _AdRotatorDesigner.DesignerView;
        }

        [DispId(4)]
        public string DataSource
        {
            get => _AdRotatorDesigner.DataSource;
            set => _AdRotatorDesigner.DataSource = value;
        }

        [DispId(5)]
        public string DataSourceID
        {
            get => _AdRotatorDesigner.DataSourceID;
            set => _AdRotatorDesigner.DataSourceID = value;
        }

        [DispId(6)]
        public bool AllowResize
        {
            get => _AdRotatorDesigner.AllowResize;
        }

        [DispId(7)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get => _AdRotatorDesigner.AutoFormats;
        }

        [DispId(8)]
        public string ID
        {
            get => _AdRotatorDesigner.ID;
            set => _AdRotatorDesigner.ID = value;
        }

        [DispId(9)]
        public bool ViewControlCreated
        {
            get => _AdRotatorDesigner.ViewControlCreated;
            set => _AdRotatorDesigner.ViewControlCreated = value;
        }

        [DispId(10)]
        public TemplateGroupCollection TemplateGroups
        {
            get => _AdRotatorDesigner.TemplateGroups;
        }

        [DispId(11)]
        public Control ViewControl
        {
            get => _AdRotatorDesigner.ViewControl;
            // The VallaRel Control is cast to the framework Control before it is stored, so the
            // setter depends on that conversion being defined.
            set => _AdRotatorDesigner.ViewControl = (global::System.Web.UI.Control)value;
        }

        [DispId(12)]
        public DataBindingCollection DataBindings
        {
            get => _AdRotatorDesigner.DataBindings;
        }

        [DispId(13)]
        public ExpressionBindingCollection Expressions
        {
            get => _AdRotatorDesigner.Expressions;
        }

        [DispId(14)]
        public ICollection AssociatedComponents
        {
            // Rewrapped through ClrUtils.Wrap, so callers get a VallaRel ICollection rather than
            // the framework collection.
            get => ClrUtils.Wrap<ICollection>(_AdRotatorDesigner.AssociatedComponents);
        }

        [DispId(15)]
        public IComponent Component
        {
            get => ClrUtils.Wrap<IComponent>(_AdRotatorDesigner.Component);
        }

        [DispId(16)]
        public DesignerVerbCollection Verbs
        {
            get => _AdRotatorDesigner.Verbs;
        }

        #endregion

        #region Methods

        [DispId(17)]
        public string GetDesignTimeHtml() => _AdRotatorDesigner.GetDesignTimeHtml();
        /// <summary>
        /// The component is unwrapped to the framework IComponent first, since the inner designer
        /// takes only framework types.
        /// </summary>
        [DispId(18)]
        public void Initialize(IComponent component) => _AdRotatorDesigner.Initialize(ClrUtils.UnWrap<global::System.ComponentModel.IComponent>(component));
        /// <summary>
        /// The framework rectangle is returned through its conversion to the VallaRel Rectangle.
        /// </summary>
        [DispId(19)]
        public VallaRel.Drawing.Rectangle GetBounds() => _AdRotatorDesigner.GetBounds();
        [DispId(20)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions) => _AdRotatorDesigner.GetDesignTimeHtml(regions);


        #endregion

        [DispId(21)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region) => _AdRotatorDesigner.GetEditableDesignerRegionContent(region);

        [DispId(22)]
        public string GetPersistenceContent() => _AdRotatorDesigner.GetPersistenceContent();

        [DispId(23)]
        public void Localize(IDesignTimeResourceWriter resourceWriter) => _AdRotatorDesigner.Localize(ClrUtils.UnWrap<global::System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));

        [DispId(24)]
        public ViewRendering GetViewRendering() => _AdRotatorDesigner.GetViewRendering();

        [DispId(25)]
        public void Invalidate() => _AdRotatorDesigner.Invalidate();

        /// <summary>
        /// The VallaRel rectangle is cast back to the framework Rectangle, the reverse of the
        /// conversion in GetBounds.
        /// </summary>
        [DispId(26)]
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle) => _AdRotatorDesigner.Invalidate((System.Drawing.Rectangle)rectangle);

        [DispId(27)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat) => _AdRotatorDesigner.OnAutoFormatApplied(appliedAutoFormat);

        /// <summary>
        /// Both overloads send the sender through ClrUtils.UnwrapObject, so a wrapped sender
        /// reaches the inner designer as its underlying object.
        /// </summary>
        [DispId(28)]
        public void OnComponentChanged(object sender, ComponentChangedEventArgs ce) => _AdRotatorDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);

        [DispId(29)]
        public void OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce) => _AdRotatorDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);

        [DispId(30)]
        public void OnComponentChanging(object sender, ComponentChangingEventArgs ce) => _AdRotatorDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);

        [DispId(31)]
        public void OnComponentChanging(ClrObject sender, ComponentChangingEventArgs ce) => _AdRotatorDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);

        /// <summary>
        /// Each argument is unwrapped separately, so the original and the clone may each arrive
        /// wrapped or plain.
        /// </summary>
        [DispId(32)]
        public void RegisterClone(object original, object clone) => _AdRotatorDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));

        [DispId(33)]
        public void RegisterClone(ClrObject original, ClrObject clone) => _AdRotatorDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));

        [DispId(34)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content) => _AdRotatorDesigner.SetEditableDesignerRegionContent(region, content);

        [DispId(35)]
        public void UpdateDesignTimeHtml() => _AdRotatorDesigner.UpdateDesignTimeHtml();

        [DispId(36)]
        public void OnSetParent() => _AdRotatorDesigner.OnSetParent();

        [DispId(37)]
        public void Dispose() => _AdRotatorDesigner.Dispose();

        [DispId(38)]
        public void DoDefaultAction() => _AdRotatorDesigner.DoDefaultAction();

        /// <summary>
        /// Both initializer methods unwrap the VallaRel dictionary to the framework IDictionary
        /// before forwarding.
        /// </summary>
        [DispId(39)]
        public void InitializeExistingComponent(IDictionary defaultValues) => _AdRotatorDesigner.InitializeExistingComponent(ClrUtils.UnWrap<global::System.Collections.IDictionary>(defaultValues));

        [DispId(40)]
        public void InitializeNewComponent(IDictionary defaultValues) => _AdRotatorDesigner.InitializeNewComponent(ClrUtils.UnWrap<global::System.Collections.IDictionary>(defaultValues));

        [DispId(41)]
        public override string ToString() => _AdRotatorDesigner.ToString();

        /// <summary>
        /// Compares the inner designer with the unwrapped argument, so the result follows the
        /// framework designer's Equals and not wrapper identity.
        /// </summary>
        [DispId(42)]
        public override bool Equals(object obj) => _AdRotatorDesigner.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(43)]
        public bool Equals(ClrObject obj) => _AdRotatorDesigner.Equals(ClrUtils.UnwrapObject(obj));
        /// <summary>
        /// Taken from the inner designer so it matches the forwarded Equals.
        /// </summary>
        [DispId(44)]
        public override int GetHashCode() => _AdRotatorDesigner.GetHashCode();

        /// <summary>
        /// Each As* method wraps the same inner designer under a different VallaRel interface,
        /// without copying it.
        /// </summary>
        [DispId(45)]
        public DataBoundControlDesigner AsDataBoundControlDesigner() => ClrUtils.Wrap<DataBoundControlDesigner>(_AdRotatorDesigner);

        [DispId(46)]
        public ITreeDesigner AsITreeDesigner() => ClrUtils.Wrap<ITreeDesigner>(_AdRotatorDesigner);

        [DispId(47)]
        public IDesigner AsIDesigner() => ClrUtils.Wrap<IDesigner>(_AdRotatorDesigner);

        [DispId(48)]
        public IDisposable AsIDisposable() => ClrUtils.Wrap<IDisposable>(_AdRotatorDesigner);

        [DispId(49)]
        public IDesignerFilter AsIDesignerFilter() => ClrUtils.Wrap<IDesignerFilter>(_AdRotatorDesigner);

        [DispId(50)]
        public IComponentInitializer AsIComponentInitializer() => ClrUtils.Wrap<IComponentInitializer>(_AdRotatorDesigner);

        [DispId(51)]
        public IDataBindingSchemaProvider AsIDataBindingSchemaProvider() => ClrUtils.Wrap<IDataBindingSchemaProvider>(_AdRotatorDesigner);

        [DispId(52)]
        public IDataSourceProvider AsIDataSourceProvider() => ClrUtils.Wrap<IDataSourceProvider>(_AdRotatorDesigner);

        /// <summary>
        /// Hides object.GetType and reports the type of the inner framework designer.
        /// </summary>
        [DispId(53)]
        public new Type GetType() => _AdRotatorDesigner.GetType();

        /// <summary>
        /// base.GetType() gives the runtime type of this wrapper, not of the inner designer.
        /// </summary>
        [DispId(54)]
        public Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Returns the stored inner designer directly, with no wrapping.
        /// </summary>
        [DispId(55)]
        public object Unwrap() => _AdRotatorDesigner;

        /// <summary>
        /// Passes the inner designer, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(56)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_AdRotatorDesigner);

        [DispId(57)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_AdRotatorDesigner);
    }
}
