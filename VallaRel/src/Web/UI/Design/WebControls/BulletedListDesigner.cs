/*
 * Wraps one System.Web.UI.Design.WebControls.BulletedListDesigner and re-exposes its properties
 * and methods under numbered DispId attributes, so callers work with VallaRel types instead of
 * framework ones. Every member forwards to the single inner designer held in
 * _BulletedListDesigner. Arguments going in are turned into framework types by casts or
 * ClrUtils.UnWrap/UnwrapObject, and results coming out are turned back by casts, ClrUtils.Wrap or
 * ClrUtils.AsClrObject. The implicit operators let the wrapper, the raw designer and ClrObject
 * stand in for one another, mapping null to null. The As... methods hand out views of the same
 * inner object, typed as its base class or one of its interfaces.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Drawing;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing.Design;
using System.CodeDom;
using VallaRel.Common;
namespace VallaRel.Web.UI.Design.WebControls
{
    /// <summary>
    /// The inner designer is assigned only in the constructors and never replaced. Every wrapper
    /// built from the same framework designer therefore shares that designer's state.
    /// </summary>
    public class BulletedListDesigner : IClrObject
    {
        /// <summary>
        /// The wrapped framework designer. Members that dereference it throw NullReferenceException
        /// if it is null.
        /// </summary>
        private System.Web.UI.Design.WebControls.BulletedListDesigner _BulletedListDesigner;
        /// <summary>
        /// Stores the given reference without copying or null checking it. Changes made through
        /// this wrapper are visible to anything else holding the same designer.
        /// </summary>
        public BulletedListDesigner(System.Web.UI.Design.WebControls.BulletedListDesigner bulletedListDesigner)
        {
            _BulletedListDesigner = bulletedListDesigner;
        }
        /// <summary>
        /// Creates a fresh framework designer, which has no component until Initialize passes one
        /// in.
        /// </summary>
        public BulletedListDesigner()
        {
            _BulletedListDesigner = new System.Web.UI.Design.WebControls.BulletedListDesigner();

        }
        /// <summary>
        /// Recovers the concrete designer from the base-type wrapper through ClrUtils.UnWrap, then
        /// chains to the storing constructor. It pairs with AsListControlDesigner, which produces
        /// that base-type view.
        /// </summary>
        public BulletedListDesigner(ListControlDesigner listcontroldesigner) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.BulletedListDesigner>(listcontroldesigner))
        {
        }
        /// <summary>
        /// Null maps to null rather than to a wrapper around null. Each non-null conversion builds
        /// a new wrapper, so converting the same designer twice gives two distinct wrappers over
        /// one inner object.
        /// </summary>
        public static implicit operator BulletedListDesigner(System.Web.UI.Design.WebControls.BulletedListDesigner bulletedListDesigner)
        {
            if (!(bulletedListDesigner == null))
            {
                return new BulletedListDesigner(bulletedListDesigner);
            }
            return null;
        }
        /// <summary>
        /// Returns the stored reference itself. A round trip from designer to wrapper and back to
        /// designer therefore yields the same instance.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.BulletedListDesigner(BulletedListDesigner bulletedListDesigner)
        {
            if (!(bulletedListDesigner == null))
            {
                return bulletedListDesigner._BulletedListDesigner;
            }
            return null;
        }
        /// <summary>
        /// Unwraps the ClrObject with ClrUtils.UnwrapObject and then casts the result. If the
        /// result is not a BulletedListDesigner, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator BulletedListDesigner(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new BulletedListDesigner((System.Web.UI.Design.WebControls.BulletedListDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Applies ClrUtils.AsClrObject to the inner designer, so the result stands for the
        /// framework object, not for this wrapper.
        /// </summary>
        public static implicit operator ClrObject(BulletedListDesigner bulletedListDesigner)
        {
            if (!(bulletedListDesigner == null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(bulletedListDesigner._BulletedListDesigner);
            }
            return null;
        }
        /// <summary>
        /// Read-only. The framework collection is turned into the VallaRel collection type by an
        /// explicit cast on every read.
        /// </summary>
        [DispId(0)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get
            {
                return (VallaRel.ComponentModel.Design.DesignerActionListCollection)_BulletedListDesigner.ActionLists;
            }
        }

        /// <summary>
        /// DataValueField, DataTextField and DataMember pass strings straight through in both
        /// directions with no conversion.
        /// </summary>
        [DispId(1)]
        public string DataValueField
        {
            get
            {
                return _BulletedListDesigner.DataValueField;
            }
            set
            {
                _BulletedListDesigner.DataValueField = value;
            }
        }
        [DispId(2)]
        public string DataTextField
        {
            get
            {
                return _BulletedListDesigner.DataTextField;
            }
            set
            {
                _BulletedListDesigner.DataTextField = value;
            }
        }
        [DispId(3)]
        public string DataMember
        {
            get
            {
                return _BulletedListDesigner.DataMember;
            }
            set
            {
                _BulletedListDesigner.DataMember = value;
            }
        }
        /// <summary>
        /// Uses ClrUtils.Wrap because the framework value is interface-typed, whereas the
        /// collection-valued properties use casts.
        /// </summary>
        [DispId(4)]
        public IDataSourceDesigner DataSourceDesigner
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<IDataSourceDesigner>(_BulletedListDesigner.DataSourceDesigner);
            }
        }
        [DispId(5)]
        public DesignerDataSourceView DesignerView
        {
            get
            {
                return (DesignerDataSourceView)_BulletedListDesigner.DesignerView;
            }
        }
        /// <summary>
        /// DataSource and DataSourceID are both forwarded unchanged. Any interplay between the two
        /// when both are set is handled inside the inner designer.
        /// </summary>
        [DispId(6)]
        public string DataSource
        {
            get
            {
                return _BulletedListDesigner.DataSource;
            }
            set
            {
                _BulletedListDesigner.DataSource = value;
            }
        }
        [DispId(7)]
        public string DataSourceID
        {
            get
            {
                return _BulletedListDesigner.DataSourceID;
            }
            set
            {
                _BulletedListDesigner.DataSourceID = value;
            }
        }
        /// <summary>
        /// Read-only flag taken directly from the inner designer.
        /// </summary>
        [DispId(8)]
        public Boolean AllowResize
        {
            get
            {
                return _BulletedListDesigner.AllowResize;
            }
        }
        [DispId(9)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get
            {
                return (DesignerAutoFormatCollection)_BulletedListDesigner.AutoFormats;
            }
        }
        [DispId(10)]
        public String ID
        {
            get
            {
                return _BulletedListDesigner.ID;
            }
            set
            {
                _BulletedListDesigner.ID = value;
            }
        }
        /// <summary>
        /// Settable here as well as readable, so a caller can change the inner designer's record of
        /// whether its view control exists.
        /// </summary>
        [DispId(11)]
        public Boolean ViewControlCreated
        {
            get
            {
                return _BulletedListDesigner.ViewControlCreated;
            }
            set
            {
                _BulletedListDesigner.ViewControlCreated = value;
            }
        }
        [DispId(12)]
        public TemplateGroupCollection TemplateGroups
        {
            get
            {
                return (TemplateGroupCollection)_BulletedListDesigner.TemplateGroups;
            }
        }
        /// <summary>
        /// The getter casts the framework control outward. The setter casts the incoming value to
        /// System.Web.UI.Control, and a value that cannot be converted fails at that cast before
        /// the inner designer is touched.
        /// </summary>
        [DispId(13)]
        public Control ViewControl
        {
            get
            {
                return (Control)_BulletedListDesigner.ViewControl;
            }
            set
            {
                _BulletedListDesigner.ViewControl = (System.Web.UI.Control)value;
            }
        }
        [DispId(14)]
        public DataBindingCollection DataBindings
        {
            get
            {
                return (DataBindingCollection)_BulletedListDesigner.DataBindings;
            }
        }
        [DispId(15)]
        public ExpressionBindingCollection Expressions
        {
            get
            {
                return (ExpressionBindingCollection)_BulletedListDesigner.Expressions;
            }
        }
        /// <summary>
        /// Wrapped through ClrUtils.Wrap as a VallaRel collection interface, like Component below.
        /// </summary>
        [DispId(16)]
        public VallaRel.Collections.ICollection AssociatedComponents
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_BulletedListDesigner.AssociatedComponents);
            }
        }
        [DispId(17)]
        public VallaRel.ComponentModel.IComponent Component
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_BulletedListDesigner.Component);
            }
        }
        [DispId(18)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get
            {
                return (VallaRel.ComponentModel.Design.DesignerVerbCollection)_BulletedListDesigner.Verbs;
            }
        }
        /// <summary>
        /// Returns the inner designer's HTML unchanged. The overload taking regions converts the
        /// region collection first.
        /// </summary>
        [DispId(19)]
        public string GetDesignTimeHtml()
        {
            return _BulletedListDesigner.GetDesignTimeHtml();
        }
        /// <summary>
        /// There are three routes to the selected data source. This one wraps the resolved result
        /// as a VallaRel enumerable, GetSelectedDataSource returns the raw framework object, and
        /// GetSelectedDataSource_ returns it as a ClrObject.
        /// </summary>
        [DispId(20)]
        public VallaRel.Collections.IEnumerable GetResolvedSelectedDataSource()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_BulletedListDesigner.GetResolvedSelectedDataSource());
        }
        /// <summary>
        /// Returned as a plain object, with no conversion.
        /// </summary>
        [DispId(21)]
        public object GetSelectedDataSource()
        {
            return _BulletedListDesigner.GetSelectedDataSource();
        }
        /// <summary>
        /// The same call as GetSelectedDataSource, but the result passes through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [DispId(22)]
        public ClrObject GetSelectedDataSource_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_BulletedListDesigner.GetSelectedDataSource());
        }
        /// <summary>
        /// The VallaRel component is unwrapped to the framework IComponent with ClrUtils.UnWrap
        /// before the inner designer binds to it. Members that depend on the designed component
        /// need this call first.
        /// </summary>
        [DispId(23)]
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            _BulletedListDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }
        [DispId(24)]
        public void OnDataSourceChanged()
        {
            _BulletedListDesigner.OnDataSourceChanged();
        }
        /// <summary>
        /// The framework rectangle is converted to the VallaRel rectangle by a cast.
        /// Invalidate(rectangle) performs the reverse cast.
        /// </summary>
        [DispId(25)]
        public VallaRel.Drawing.Rectangle GetBounds()
        {
            return (VallaRel.Drawing.Rectangle)_BulletedListDesigner.GetBounds();
        }
        [DispId(26)]
        public String GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            return _BulletedListDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
        }
        /// <summary>
        /// Pairs with SetEditableDesignerRegionContent. Both cast the VallaRel region to the
        /// framework EditableDesignerRegion.
        /// </summary>
        [DispId(27)]
        public String GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return _BulletedListDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
        }
        [DispId(28)]
        public String GetPersistenceContent()
        {
            return _BulletedListDesigner.GetPersistenceContent();
        }
        /// <summary>
        /// The resource writer is unwrapped to the framework interface with ClrUtils.UnWrap.
        /// </summary>
        [DispId(29)]
        public void Localize(VallaRel.Web.UI.Design.IDesignTimeResourceWriter resourceWriter)
        {
            _BulletedListDesigner.Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }
        [DispId(30)]
        public ViewRendering GetViewRendering()
        {
            return (ViewRendering)_BulletedListDesigner.GetViewRendering();
        }
        [DispId(31)]
        public void Invalidate()
        {
            _BulletedListDesigner.Invalidate();
        }
        [DispId(32)]
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
        {
            _BulletedListDesigner.Invalidate((System.Drawing.Rectangle)rectangle);
        }
        [DispId(33)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            _BulletedListDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
        }
        /// <summary>
        /// Both OnComponentChanged overloads send sender through ClrUtils.UnwrapObject, so a plain
        /// object and a ClrObject reach the inner designer the same way. The event arguments are
        /// converted by cast.
        /// </summary>
        [DispId(34)]
        public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            _BulletedListDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }
        [DispId(35)]
        public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            _BulletedListDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }
        /// <summary>
        /// Follows the same pattern as OnComponentChanged, for the changing notification.
        /// </summary>
        [DispId(36)]
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _BulletedListDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }
        [DispId(37)]
        public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _BulletedListDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }
        /// <summary>
        /// Both arguments are unwrapped separately with ClrUtils.UnwrapObject. The ClrObject
        /// overload below does the same.
        /// </summary>
        [DispId(38)]
        public void RegisterClone(object original, object clone)
        {
            _BulletedListDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
        }
        [DispId(39)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            _BulletedListDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
        }
        /// <summary>
        /// The content string is passed through as is; only the region is cast.
        /// </summary>
        [DispId(40)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, String content)
        {
            _BulletedListDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
        }
        [DispId(41)]
        public void UpdateDesignTimeHtml()
        {
            _BulletedListDesigner.UpdateDesignTimeHtml();
        }

        [DispId(42)]
        public void OnSetParent()
        {
            _BulletedListDesigner.OnSetParent();
        }

        /// <summary>
        /// Disposes the inner designer. Every wrapper sharing that designer sees the disposed
        /// designer afterwards.
        /// </summary>
        [DispId(43)]
        public void Dispose()
        {
            _BulletedListDesigner.Dispose();
        }

        [DispId(44)]
        public void DoDefaultAction()
        {
            _BulletedListDesigner.DoDefaultAction();
        }

        /// <summary>
        /// Unwraps defaultValues to System.Collections.IDictionary. InitializeExistingComponent
        /// serves a component already present, and InitializeNewComponent serves a freshly added
        /// one.
        /// </summary>
        [DispId(45)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            _BulletedListDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        [DispId(46)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            _BulletedListDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        /// <summary>
        /// Delegates so the wrapper prints as the inner designer does.
        /// </summary>
        [DispId(47)]
        public override string ToString()
        {
            return _BulletedListDesigner.ToString();
        }

        /// <summary>
        /// Passes obj through ClrUtils.UnwrapObject and lets the inner designer's own Equals
        /// decide.
        /// </summary>
        [DispId(48)]
        public override bool Equals(Object obj)
        {
            return _BulletedListDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Same comparison for a ClrObject argument.
        /// </summary>
        [DispId(49)]
        public bool Equals(ClrObject obj)
        {
            return _BulletedListDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Takes the hash from the inner designer, so hashing follows the same object that Equals
        /// compares.
        /// </summary>
        [DispId(50)]
        public override int GetHashCode()
        {
            return _BulletedListDesigner.GetHashCode();
        }

        /// <summary>
        /// Each As... method passes the same inner designer to ClrUtils.Wrap, typed as its base
        /// class or one of its interfaces. Calls through the returned view act on this designer's
        /// state.
        /// </summary>
        [DispId(51)]
        public ListControlDesigner AsListControlDesigner()
        {
            return ClrUtils.Wrap<ListControlDesigner>(this._BulletedListDesigner);
        }
        [DispId(52)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return ClrUtils.Wrap<ITreeDesigner>(this._BulletedListDesigner);
        }
        [DispId(53)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return ClrUtils.Wrap<IDesigner>(this._BulletedListDesigner);
        }
        [DispId(54)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._BulletedListDesigner);
        }
        [DispId(55)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return ClrUtils.Wrap<IDesignerFilter>(this._BulletedListDesigner);
        }
        [DispId(56)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return ClrUtils.Wrap<IComponentInitializer>(this._BulletedListDesigner);
        }
        [DispId(57)]
        public IDataBindingSchemaProvider AsIDataBindingSchemaProvider()
        {
            return ClrUtils.Wrap<IDataBindingSchemaProvider>(this._BulletedListDesigner);
        }
        [DispId(58)]
        public IDataSourceProvider AsIDataSourceProvider()
        {
            return ClrUtils.Wrap<IDataSourceProvider>(this._BulletedListDesigner);
        }
        /// <summary>
        /// Hides object.GetType with new and returns the inner designer's runtime type. A caller
        /// holding the wrapper as object still gets the wrapper's own type, because new does not
        /// override the base method.
        /// </summary>
        [DispId(59)]
        public new Type GetType()
        {
            return (Type)this._BulletedListDesigner.GetType();
        }
        /// <summary>
        /// Returns this wrapper's own type through base.GetType, the counterpart of the hiding
        /// GetType above.
        /// </summary>
        [DispId(60)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the stored reference itself, the same instance the implicit conversion to the
        /// framework type yields.
        /// </summary>
        [DispId(61)]
        public System.Object Unwrap()
        {
            return this._BulletedListDesigner;
        }
        /// <summary>
        /// Hands the inner designer, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(62)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._BulletedListDesigner);
        }
        /// <summary>
        /// Matches the implicit ClrObject conversion, but as an instance method it needs no null
        /// check on the wrapper.
        /// </summary>
        [DispId(63)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._BulletedListDesigner);
        }
    }
}
