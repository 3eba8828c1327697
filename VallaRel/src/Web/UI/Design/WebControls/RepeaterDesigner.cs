/*
 * Wraps a System.Web.UI.Design.WebControls.RepeaterDesigner so that its designer members can be
 * reached through VallaRel types and by dispatch id. The one private field holds the wrapped
 * designer, and every property and method forwards to it. Arguments go inward through UnWrap,
 * UnwrapObject or casts, and results come back outward through Wrap, AsClrObject or casts.
 * Implicit operators move between the wrapper, the underlying designer and ClrObject, and each of
 * them maps null to null. The wrapper keeps no state beyond that field, so a call made through any
 * wrapper acts directly on the designer it shares.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Web.UI.Design.WebControls;

namespace VallaRel.Web.UI.Design.WebControls
{
    /// <summary>
    /// Implements IClrObject; Unwrap, AsPointer and AsClrObject near the end hand out the wrapped
    /// designer in raw, pointer and ClrObject form.
    /// </summary>
    public class RepeaterDesigner : IClrObject
    {
        /// <summary>
        /// Holds the designer that the members forward to; only the constructors assign it. A
        /// wrapper built around null throws NullReferenceException from the first member that reads
        /// through this field.
        /// </summary>
        private System.Web.UI.Design.WebControls.RepeaterDesigner _RepeaterDesigner;

        /// <summary>
        /// Stores the given reference without copying it, so changes made through the wrapper are
        /// visible to every other holder of the same designer; no null check is made here.
        /// </summary>
        public RepeaterDesigner(System.Web.UI.Design.WebControls.RepeaterDesigner repeaterDesigner)
        {
            this._RepeaterDesigner = repeaterDesigner;
        }

        /// <summary>
        /// Creates a new underlying designer instead of wrapping an existing one.
        /// </summary>
        public RepeaterDesigner()
        {
            this._RepeaterDesigner = new System.Web.UI.Design.WebControls.RepeaterDesigner();
        }

        /// <summary>
        /// Pulls the concrete RepeaterDesigner out of a ControlDesigner wrapper with UnWrap, then
        /// chains to the first constructor so that both paths store the field the same way.
        /// </summary>
        public RepeaterDesigner(ControlDesigner controldesigner) : this(controldesigner.UnWrap<System.Web.UI.Design.WebControls.RepeaterDesigner>())
        {
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same designer twice gives two
        /// distinct wrapper objects, and reference comparison cannot tell whether they share a
        /// designer.
        /// </summary>
        public static implicit operator VallaRel.Web.UI.Design.WebControls.RepeaterDesigner(System.Web.UI.Design.WebControls.RepeaterDesigner repeaterDesigner)
        {
            // A null designer becomes a null wrapper, never a wrapper around null.
            if (repeaterDesigner != null)
            {
                return new VallaRel.Web.UI.Design.WebControls.RepeaterDesigner(repeaterDesigner);
            }
            return null;
        }

        /// <summary>
        /// Reverses the operator above by handing back the stored designer itself; a null wrapper
        /// yields null.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.RepeaterDesigner(VallaRel.Web.UI.Design.WebControls.RepeaterDesigner repeaterDesigner)
        {
            if (repeaterDesigner != null)
            {
                return repeaterDesigner._RepeaterDesigner;
            }
            return null;
        }


        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds anything other than a
        /// System RepeaterDesigner.
        /// </summary>
        public static implicit operator RepeaterDesigner(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new RepeaterDesigner(((System.Web.UI.Design.WebControls.RepeaterDesigner)rObject.UnwrapObject()));
            }
            return null;
        }

        /// <summary>
        /// The ClrObject is built from the underlying designer, not from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(RepeaterDesigner repeaterDesigner)
        {
            if (repeaterDesigner != null)
            {
                return repeaterDesigner._RepeaterDesigner.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// DispId values number the members from zero in declaration order, and each overload gets
        /// its own id so that dispatch by id reaches every signature separately.
        /// </summary>
        [DispId(0)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get
            {
                // The cast relies on a conversion operator between the System and VallaRel
                // collection types; the other collection-valued properties below follow the same
                // pattern.
                return ((VallaRel.ComponentModel.Design.DesignerActionListCollection)this._RepeaterDesigner.ActionLists);
            }
        }

        [DispId(1)]
        public string DataMember
        {
            get
            {
                return this._RepeaterDesigner.DataMember;
            }
            set
            {
                this._RepeaterDesigner.DataMember = value;
            }
        }

        [DispId(2)]
        public string DataSource
        {
            get
            {
                return this._RepeaterDesigner.DataSource;
            }
            set
            {
                this._RepeaterDesigner.DataSource = value;
            }
        }

        [DispId(3)]
        public VallaRel.Web.UI.Design.IDataSourceDesigner DataSourceDesigner
        {
            get
            {
                // Results typed as interfaces are converted with Wrap<T> instead of a cast;
                // AssociatedComponents and Component take the same path.
                return this._RepeaterDesigner.DataSourceDesigner.Wrap<VallaRel.Web.UI.Design.IDataSourceDesigner>();
            }
        }

        [DispId(4)]
        public string DataSourceID
        {
            get
            {
                return this._RepeaterDesigner.DataSourceID;
            }
            set
            {
                this._RepeaterDesigner.DataSourceID = value;
            }
        }

        [DispId(5)]
        public VallaRel.Web.UI.Design.DesignerDataSourceView DesignerView
        {
            get
            {
                return ((VallaRel.Web.UI.Design.DesignerDataSourceView)this._RepeaterDesigner.DesignerView);
            }
        }

        [DispId(6)]
        public bool AllowResize
        {
            get
            {
                return this._RepeaterDesigner.AllowResize;
            }
        }

        [DispId(7)]
        public VallaRel.Web.UI.Design.DesignerAutoFormatCollection AutoFormats
        {
            get
            {
                return ((VallaRel.Web.UI.Design.DesignerAutoFormatCollection)this._RepeaterDesigner.AutoFormats);
            }
        }

        [DispId(8)]
        public string ID
        {
            get
            {
                return this._RepeaterDesigner.ID;
            }
            set
            {
                this._RepeaterDesigner.ID = value;
            }
        }

        [DispId(9)]
        public bool ViewControlCreated
        {
            get
            {
                return this._RepeaterDesigner.ViewControlCreated;
            }
            set
            {
                this._RepeaterDesigner.ViewControlCreated = value;
            }
        }

        [DispId(10)]
        public VallaRel.Web.UI.Design.TemplateGroupCollection TemplateGroups
        {
            get
            {
                return ((VallaRel.Web.UI.Design.TemplateGroupCollection)this._RepeaterDesigner.TemplateGroups);
            }
        }

        [DispId(11)]
        public VallaRel.Web.UI.Control ViewControl
        {
            get
            {
                return ((VallaRel.Web.UI.Control)this._RepeaterDesigner.ViewControl);
            }
            set
            {
                // The VallaRel control is converted to System.Web.UI.Control before assignment, so
                // the underlying designer receives its own control type.
                this._RepeaterDesigner.ViewControl = ((System.Web.UI.Control)value);
            }
        }

        [DispId(12)]
        public VallaRel.Web.UI.DataBindingCollection DataBindings
        {
            get
            {
                return ((VallaRel.Web.UI.DataBindingCollection)this._RepeaterDesigner.DataBindings);
            }
        }

        [DispId(13)]
        public VallaRel.Web.UI.ExpressionBindingCollection Expressions
        {
            get
            {
                return ((VallaRel.Web.UI.ExpressionBindingCollection)this._RepeaterDesigner.Expressions);
            }
        }

        [DispId(14)]
        public VallaRel.Collections.ICollection AssociatedComponents
        {
            get
            {
                return this._RepeaterDesigner.AssociatedComponents.Wrap<VallaRel.Collections.ICollection>();
            }
        }

        [DispId(15)]
        public VallaRel.ComponentModel.IComponent Component
        {
            get
            {
                return this._RepeaterDesigner.Component.Wrap<VallaRel.ComponentModel.IComponent>();
            }
        }

        [DispId(16)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get
            {
                return ((VallaRel.ComponentModel.Design.DesignerVerbCollection)this._RepeaterDesigner.Verbs);
            }
        }

        [DispId(17)]
        public string GetDesignTimeHtml()
        {
            return this._RepeaterDesigner.GetDesignTimeHtml();
        }

        [DispId(18)]
        public VallaRel.Collections.IEnumerable GetResolvedSelectedDataSource()
        {
            // The enumerable from the underlying designer is wrapped as a VallaRel IEnumerable
            // through Wrap<T>.
            return this._RepeaterDesigner.GetResolvedSelectedDataSource().Wrap<VallaRel.Collections.IEnumerable>();
        }

        [DispId(19)]
        public object GetSelectedDataSource()
        {
            // Returns the selected data source as a raw object; GetSelectedDataSource_ below
            // returns the same call's result wrapped with AsClrObject.
            return this._RepeaterDesigner.GetSelectedDataSource();
        }

        [DispId(20)]
        public ClrObject GetSelectedDataSource_()
        {
            return this._RepeaterDesigner.GetSelectedDataSource().AsClrObject();
        }

        [DispId(21)]
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            // Unwraps the component to System.ComponentModel.IComponent before the underlying
            // designer initializes against it.
            this._RepeaterDesigner.Initialize(component.UnWrap<System.ComponentModel.IComponent>());
        }

        [DispId(22)]
        public void OnComponentChanged(object source, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            // Both overloads pass the source through UnwrapObject and cast the event args, so a
            // raw object and a ClrObject reach the underlying handler along the same path.
            this._RepeaterDesigner.OnComponentChanged(source.UnwrapObject(), ((System.ComponentModel.Design.ComponentChangedEventArgs)ce));
        }

        [DispId(23)]
        public void OnComponentChanged(ClrObject source, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            this._RepeaterDesigner.OnComponentChanged(source.UnwrapObject(), ((System.ComponentModel.Design.ComponentChangedEventArgs)ce));
        }

        [DispId(24)]
        public void OnDataSourceChanged()
        {
            this._RepeaterDesigner.OnDataSourceChanged();
        }

        [DispId(25)]
        public VallaRel.Drawing.Rectangle GetBounds()
        {
            return ((VallaRel.Drawing.Rectangle)this._RepeaterDesigner.GetBounds());
        }

        [DispId(26)]
        public string GetDesignTimeHtml(VallaRel.Web.UI.Design.DesignerRegionCollection regions)
        {
            // The region collection is cast to the System type; the designer fills that same
            // collection object while it builds the HTML.
            return this._RepeaterDesigner.GetDesignTimeHtml(((System.Web.UI.Design.DesignerRegionCollection)regions));
        }

        [DispId(27)]
        public string GetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region)
        {
            return this._RepeaterDesigner.GetEditableDesignerRegionContent(((System.Web.UI.Design.EditableDesignerRegion)region));
        }

        [DispId(28)]
        public string GetPersistenceContent()
        {
            return this._RepeaterDesigner.GetPersistenceContent();
        }

        [DispId(29)]
        public void Localize(VallaRel.Web.UI.Design.IDesignTimeResourceWriter resourceWriter)
        {
            this._RepeaterDesigner.Localize(resourceWriter.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>());
        }

        [DispId(30)]
        public VallaRel.Web.UI.Design.ViewRendering GetViewRendering()
        {
            return ((VallaRel.Web.UI.Design.ViewRendering)this._RepeaterDesigner.GetViewRendering());
        }

        [DispId(31)]
        public void Invalidate()
        {
            this._RepeaterDesigner.Invalidate();
        }

        [DispId(32)]
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
        {
            // Converts the VallaRel rectangle to System.Drawing.Rectangle before forwarding.
            this._RepeaterDesigner.Invalidate(((System.Drawing.Rectangle)rectangle));
        }

        [DispId(33)]
        public void OnAutoFormatApplied(VallaRel.Web.UI.Design.DesignerAutoFormat appliedAutoFormat)
        {
            this._RepeaterDesigner.OnAutoFormatApplied(((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat));
        }

        [DispId(34)]
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            // Mirrors OnComponentChanged: both overloads unwrap the sender and cast the
            // changing-event args.
            this._RepeaterDesigner.OnComponentChanging(sender.UnwrapObject(), ((System.ComponentModel.Design.ComponentChangingEventArgs)ce));
        }

        [DispId(35)]
        public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            this._RepeaterDesigner.OnComponentChanging(sender.UnwrapObject(), ((System.ComponentModel.Design.ComponentChangingEventArgs)ce));
        }

        [DispId(36)]
        public void RegisterClone(object original, object clone)
        {
            // Both the original and the clone pass through UnwrapObject before they reach the
            // underlying designer, in either overload.
            this._RepeaterDesigner.RegisterClone(original.UnwrapObject(), clone.UnwrapObject());
        }

        [DispId(37)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            this._RepeaterDesigner.RegisterClone(original.UnwrapObject(), clone.UnwrapObject());
        }

        [DispId(38)]
        public void SetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region, string content)
        {
            this._RepeaterDesigner.SetEditableDesignerRegionContent(((System.Web.UI.Design.EditableDesignerRegion)region), content);
        }

        [DispId(39)]
        public void UpdateDesignTimeHtml()
        {
            this._RepeaterDesigner.UpdateDesignTimeHtml();
        }

        [DispId(40)]
        public void OnSetParent()
        {
            this._RepeaterDesigner.OnSetParent();
        }

        [DispId(41)]
        public void Dispose()
        {
            // Disposes the underlying designer; the wrapper object stays reachable, but later
            // calls still forward to the disposed designer.
            this._RepeaterDesigner.Dispose();
        }

        [DispId(42)]
        public void DoDefaultAction()
        {
            this._RepeaterDesigner.DoDefaultAction();
        }

        [DispId(43)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            // The defaults dictionary is unwrapped to System.Collections.IDictionary;
            // InitializeNewComponent below does the same.
            this._RepeaterDesigner.InitializeExistingComponent(defaultValues.UnWrap<System.Collections.IDictionary>());
        }

        [DispId(44)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            this._RepeaterDesigner.InitializeNewComponent(defaultValues.UnWrap<System.Collections.IDictionary>());
        }

        [DispId(45)]
        public override string ToString()
        {
            return this._RepeaterDesigner.ToString();
        }

        [DispId(46)]
        public override bool Equals(object obj)
        {
            // Unwraps obj before the comparison, and GetHashCode forwards as well, so equality and
            // hashing both follow the underlying designer.
            return this._RepeaterDesigner.Equals(obj.UnwrapObject());
        }

        [DispId(47)]
        public bool Equals(ClrObject obj)
        {
            return this._RepeaterDesigner.Equals(obj.UnwrapObject());
        }

        [DispId(48)]
        public override int GetHashCode()
        {
            return this._RepeaterDesigner.GetHashCode();
        }

        [DispId(49)]
        public VallaRel.Web.UI.Design.ControlDesigner AsControlDesigner()
        {
            // Each As* method views the same underlying designer as another VallaRel type through
            // Wrap<T>.
            return this._RepeaterDesigner.Wrap<VallaRel.Web.UI.Design.ControlDesigner>();
        }

        [DispId(50)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return this._RepeaterDesigner.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>();
        }

        [DispId(51)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return this._RepeaterDesigner.Wrap<VallaRel.ComponentModel.Design.IDesigner>();
        }

        [DispId(52)]
        public IDisposable AsIDisposable()
        {
            return this._RepeaterDesigner.Wrap<IDisposable>();
        }

        [DispId(53)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return this._RepeaterDesigner.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>();
        }

        [DispId(54)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return this._RepeaterDesigner.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>();
        }

        [DispId(55)]
        public VallaRel.Web.UI.Design.IDataSourceProvider AsIDataSourceProvider()
        {
            return this._RepeaterDesigner.Wrap<VallaRel.Web.UI.Design.IDataSourceProvider>();
        }

        [DispId(56)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType with new and reports the runtime type of the wrapped designer,
            // converted to VallaRel.Type.
            return ((VallaRel.Type)this._RepeaterDesigner.GetType());
        }

        [DispId(57)]
        public VallaRel.Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this wrapper, so it returns the wrapper class's
            // own type, not the designer's.
            return ((VallaRel.Type)base.GetType());
        }

        [DispId(58)]
        public object Unwrap()
        {
            // Returns the stored designer unconverted, as the same reference the implicit operator
            // to the System type gives.
            return this._RepeaterDesigner;
        }

        [DispId(59)]
        public VallaRel.IntPtr AsPointer()
        {
            // Forwards to the designer, so the pointer describes the designer and not this
            // wrapper.
            return this._RepeaterDesigner.AsPointer();
        }

        [DispId(60)]
        public ClrObject AsClrObject()
        {
            // Same as the ClrObject conversion operator, minus its null check.
            return this._RepeaterDesigner.AsClrObject();
        }
    }
}
