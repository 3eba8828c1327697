/*
 * Wraps one instance of the ASP.NET design-time DeclarativeCatalogPartDesigner so the VallaRel
 * object model can use it, and COM-style callers can reach it through the DispId attributes
 * numbered 0 to 50 on every public member. Each property and method forwards to that single held
 * designer. Arguments are converted inward with ClrUtils.UnWrap, UnwrapObject or casts, and
 * results outward with ClrUtils.Wrap or casts to VallaRel types. Implicit operators move between
 * the wrapper, the raw framework designer and ClrObject, and map null to null in each direction.
 * The As… methods, Unwrap, AsPointer and AsClrObject hand out that same held designer under other
 * views.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Device.Location;
using System.Data.SqlClient;
using System.Windows;
using System.ServiceModel;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Windows;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Collections;
using VallaRel.Diagnostics;
using VallaRel.IO;
using Data = VallaRel.Data;
using VallaRel.Drawing;

namespace VallaRel.Web.UI.Design.WebControls.WebParts 
{
    /// <summary>
    /// Implements VallaRel.IClrObject and keeps no state besides the held designer. Equals and
    /// GetHashCode both delegate to that designer, so the two stay consistent with each other.
    /// </summary>
    public class DeclarativeCatalogPartDesigner : VallaRel.IClrObject
    {
        /// <summary>
        /// Assigned only by the constructors and never replaced afterwards. It is null only if a
        /// constructor was given null, and then every forwarding member throws
        /// NullReferenceException when it dereferences it.
        /// </summary>
        private System.Web.UI.Design.WebControls.WebParts.DeclarativeCatalogPartDesigner _DeclarativeCatalogPartDesigner;

        /// <summary>
        /// Stores the given reference without copying the designer, so changes made through this
        /// wrapper and through any other reference to the same designer are seen by both.
        /// </summary>
        public DeclarativeCatalogPartDesigner(System.Web.UI.Design.WebControls.WebParts.DeclarativeCatalogPartDesigner declarativeCatalogPartDesigner)
        {
            _DeclarativeCatalogPartDesigner = declarativeCatalogPartDesigner;
        }

        /// <summary>
        /// Creates a fresh framework designer that has no component yet. Call Initialize before
        /// relying on Component or on the design-time HTML methods.
        /// </summary>
        public DeclarativeCatalogPartDesigner()
        {
            _DeclarativeCatalogPartDesigner = new System.Web.UI.Design.WebControls.WebParts.DeclarativeCatalogPartDesigner();
        }

        /// <summary>
        /// Takes the library's CatalogPartDesigner view and chains to the adopting constructor with
        /// whatever ClrUtils.UnWrap returns for the framework DeclarativeCatalogPartDesigner type.
        /// </summary>
        public DeclarativeCatalogPartDesigner(CatalogPartDesigner catalogpartdesigner) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.WebParts.DeclarativeCatalogPartDesigner>(catalogpartdesigner))
        {
        }

        /// <summary>
        /// ReferenceEquals keeps any user-defined == out of the null test. A null framework
        /// designer becomes a null wrapper, never a wrapper around null.
        /// </summary>
        public static implicit operator DeclarativeCatalogPartDesigner(System.Web.UI.Design.WebControls.WebParts.DeclarativeCatalogPartDesigner declarativeCatalogPartDesigner)
        {
            if(!Object.ReferenceEquals(declarativeCatalogPartDesigner, null))
                return new DeclarativeCatalogPartDesigner(declarativeCatalogPartDesigner);

            return null;
        }

        /// <summary>
        /// Hands back the held designer itself. A null wrapper converts to null rather than
        /// throwing.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.WebParts.DeclarativeCatalogPartDesigner(DeclarativeCatalogPartDesigner declarativeCatalogPartDesigner)
        {
            if(!Object.ReferenceEquals(declarativeCatalogPartDesigner, null))
                return declarativeCatalogPartDesigner._DeclarativeCatalogPartDesigner;

            return null;
        }

        /// <summary>
        /// The null test compares against a ClrObject-typed null, so ClrObject's own == takes part
        /// if it defines one. A non-null rObject is unwrapped and cast to the framework designer
        /// type. If it holds any other type, that cast throws InvalidCastException.
        /// </summary>
        public static implicit operator DeclarativeCatalogPartDesigner(ClrObject rObject)
        {
            if(!(rObject == (ClrObject)null))
                return new DeclarativeCatalogPartDesigner((System.Web.UI.Design.WebControls.WebParts.DeclarativeCatalogPartDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));

            return null;
        }

        /// <summary>
        /// Produces a ClrObject for the held framework designer, not for this wrapper. Null maps to
        /// null, as in the other operators.
        /// </summary>
        public static implicit operator ClrObject(DeclarativeCatalogPartDesigner declarativeCatalogPartDesigner)
        {
            if(!Object.ReferenceEquals(declarativeCatalogPartDesigner, null))
                return VallaRel.Common.ClrUtils.AsClrObject(declarativeCatalogPartDesigner._DeclarativeCatalogPartDesigner);

            return null;
        }

        /// <summary>
        /// Reads the framework designer's collection on every access and casts it to the library's
        /// TemplateGroupCollection. The wrapper caches nothing, so each read converts again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public TemplateGroupCollection TemplateGroups
        {
            get
            {
                return (TemplateGroupCollection)
                    _DeclarativeCatalogPartDesigner.TemplateGroups;
            }
        }

        /// <summary>
        /// Same pattern as TemplateGroups: the framework ActionLists value is fetched on each read
        /// and cast to the VallaRel collection type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get
            {
                return (VallaRel.ComponentModel.Design.DesignerActionListCollection)
                    _DeclarativeCatalogPartDesigner.ActionLists;
            }
        }

        /// <summary>
        /// A plain pass-through. The bool needs no conversion, so the framework value is returned
        /// as is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool AllowResize
        {
            get
            {
                return 
                    _DeclarativeCatalogPartDesigner.AllowResize;
            }
        }

        /// <summary>
        /// Cast per read from the framework auto-format collection. OnAutoFormatApplied further
        /// down takes a single DesignerAutoFormat and casts it back the other way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get
            {
                return (DesignerAutoFormatCollection)
                    _DeclarativeCatalogPartDesigner.AutoFormats;
            }
        }

        /// <summary>
        /// The wrapper applies no check of its own in either accessor. Any rule on the value
        /// belongs to the held designer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string ID
        {
            get
            {
                return 
                    _DeclarativeCatalogPartDesigner.ID;
            }
            set
            {
                _DeclarativeCatalogPartDesigner.ID = value;
            }
        }

        /// <summary>
        /// Both accessors go straight to the held designer's flag. Setting it here changes the same
        /// flag the designer reads internally.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool ViewControlCreated
        {
            get
            {
                return 
                    _DeclarativeCatalogPartDesigner.ViewControlCreated;
            }
            set
            {
                _DeclarativeCatalogPartDesigner.ViewControlCreated = value;
            }
        }

        /// <summary>
        /// The getter casts the framework control to the library Control. The setter casts back to
        /// System.Web.UI.Control, so a value that cannot be converted fails at that cast before the
        /// designer sees it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Control ViewControl
        {
            get
            {
                return (Control)
                    _DeclarativeCatalogPartDesigner.ViewControl;
            }
            set
            {
                _DeclarativeCatalogPartDesigner.ViewControl = (System.Web.UI.Control)value;
            }
        }

        /// <summary>
        /// Each read casts the framework binding collection afresh. Expressions below follows the
        /// same pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public DataBindingCollection DataBindings
        {
            get
            {
                return (DataBindingCollection)
                    _DeclarativeCatalogPartDesigner.DataBindings;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ExpressionBindingCollection Expressions
        {
            get
            {
                return (ExpressionBindingCollection)
                    _DeclarativeCatalogPartDesigner.Expressions;
            }
        }

        /// <summary>
        /// Unlike the casting properties, this one and Component pass the framework result through
        /// ClrUtils.Wrap to get an interface-typed view.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Collections.ICollection AssociatedComponents
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(
                    _DeclarativeCatalogPartDesigner.AssociatedComponents);
            }
        }

        /// <summary>
        /// Wrapped on every read. This reflects whatever component was last passed to Initialize.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ComponentModel.IComponent Component
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(
                    _DeclarativeCatalogPartDesigner.Component);
            }
        }

        /// <summary>
        /// The framework verb collection is cast to the VallaRel type on each access.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get
            {
                return (VallaRel.ComponentModel.Design.DesignerVerbCollection)
                    _DeclarativeCatalogPartDesigner.Verbs;
            }
        }

        /// <summary>
        /// The parameterless overload. The one at DispId 15 also takes a region collection, cast to
        /// the framework DesignerRegionCollection before forwarding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public string GetDesignTimeHtml  ()
        {
            return 
                _DeclarativeCatalogPartDesigner.GetDesignTimeHtml();
        }

        /// <summary>
        /// component goes through ClrUtils.UnWrap to System.ComponentModel.IComponent, so the held
        /// designer is initialized with the framework object rather than the library wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Initialize (VallaRel.ComponentModel.IComponent component)
        {
            _DeclarativeCatalogPartDesigner.Initialize (
                VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        /// <summary>
        /// The framework rectangle is cast to VallaRel.Drawing.Rectangle. Invalidate(rectangle)
        /// performs the reverse cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Drawing.Rectangle GetBounds  ()
        {
            return (VallaRel.Drawing.Rectangle)
                _DeclarativeCatalogPartDesigner.GetBounds();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public string GetDesignTimeHtml  (DesignerRegionCollection regions)
        {
            return 
                _DeclarativeCatalogPartDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
        }

        /// <summary>
        /// region is cast to the framework EditableDesignerRegion. SetEditableDesignerRegionContent
        /// uses the same cast for its write side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public string GetEditableDesignerRegionContent  (EditableDesignerRegion region)
        {
            return 
                _DeclarativeCatalogPartDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public string GetPersistenceContent  ()
        {
            return 
                _DeclarativeCatalogPartDesigner.GetPersistenceContent();
        }

        /// <summary>
        /// resourceWriter is unwrapped with ClrUtils.UnWrap to the framework
        /// IDesignTimeResourceWriter before the designer writes to it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Localize (IDesignTimeResourceWriter resourceWriter)
        {
            _DeclarativeCatalogPartDesigner.Localize (
                VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }

        /// <summary>
        /// The framework ViewRendering result is converted by cast to the library type named in the
        /// signature.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ViewRendering GetViewRendering  ()
        {
            return (ViewRendering)
                _DeclarativeCatalogPartDesigner.GetViewRendering();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void Invalidate  ()
        {
            _DeclarativeCatalogPartDesigner.Invalidate();
        }

        /// <summary>
        /// The library rectangle is cast to System.Drawing.Rectangle before forwarding, mirroring
        /// GetBounds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public void Invalidate (VallaRel.Drawing.Rectangle rectangle)
        {
            _DeclarativeCatalogPartDesigner.Invalidate (
                (System.Drawing.Rectangle)rectangle);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void OnAutoFormatApplied (DesignerAutoFormat appliedAutoFormat)
        {
            _DeclarativeCatalogPartDesigner.OnAutoFormatApplied (
                (System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
        }

        /// <summary>
        /// Each component-event handler comes in two overloads. A ClrObject sender binds to the
        /// ClrObject overload at compile time, and any other sender binds to this one. Both unwrap
        /// the sender with UnwrapObject and cast the event args, so they behave alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void OnComponentChanged (object sender,VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            _DeclarativeCatalogPartDesigner.OnComponentChanged (
                VallaRel.Common.ClrUtils.UnwrapObject(sender), 
                (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public void OnComponentChanged (ClrObject sender,VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            _DeclarativeCatalogPartDesigner.OnComponentChanged (
                VallaRel.Common.ClrUtils.UnwrapObject(sender), 
                (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }

        /// <summary>
        /// Same pairing as OnComponentChanged: the sender is unwrapped and the changing-event args
        /// are cast to the framework type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public void OnComponentChanging (object sender,VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _DeclarativeCatalogPartDesigner.OnComponentChanging (
                VallaRel.Common.ClrUtils.UnwrapObject(sender), 
                (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void OnComponentChanging (ClrObject sender,VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _DeclarativeCatalogPartDesigner.OnComponentChanging (
                VallaRel.Common.ClrUtils.UnwrapObject(sender), 
                (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }

        /// <summary>
        /// Both arguments are unwrapped before forwarding. The ClrObject overload below does the
        /// same, so either route registers the framework objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public void RegisterClone (object original,object clone)
        {
            _DeclarativeCatalogPartDesigner.RegisterClone (
                VallaRel.Common.ClrUtils.UnwrapObject(original), 
                VallaRel.Common.ClrUtils.UnwrapObject(clone));
        }

        [System.Runtime.InteropServices.DispId(28)]
        public void RegisterClone (ClrObject original,ClrObject clone)
        {
            _DeclarativeCatalogPartDesigner.RegisterClone (
                VallaRel.Common.ClrUtils.UnwrapObject(original), 
                VallaRel.Common.ClrUtils.UnwrapObject(clone));
        }

        /// <summary>
        /// The region is cast and the string passes through unchanged. The designer decides how
        /// content is stored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public void SetEditableDesignerRegionContent (EditableDesignerRegion region,string content)
        {
            _DeclarativeCatalogPartDesigner.SetEditableDesignerRegionContent (
                (System.Web.UI.Design.EditableDesignerRegion)region, 
                content);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public void UpdateDesignTimeHtml  ()
        {
            _DeclarativeCatalogPartDesigner.UpdateDesignTimeHtml();
        }

        [System.Runtime.InteropServices.DispId(31)]
        public void OnSetParent  ()
        {
            _DeclarativeCatalogPartDesigner.OnSetParent();
        }

        /// <summary>
        /// Disposes the held designer. The wrapper keeps its reference, so any later call still
        /// reaches that same, now disposed, designer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public void Dispose  ()
        {
            _DeclarativeCatalogPartDesigner.Dispose();
        }

        [System.Runtime.InteropServices.DispId(33)]
        public void DoDefaultAction  ()
        {
            _DeclarativeCatalogPartDesigner.DoDefaultAction();
        }

        /// <summary>
        /// defaultValues is unwrapped to System.Collections.IDictionary. InitializeNewComponent
        /// below converts it the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public void InitializeExistingComponent (VallaRel.Collections.IDictionary defaultValues)
        {
            _DeclarativeCatalogPartDesigner.InitializeExistingComponent (
                VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [System.Runtime.InteropServices.DispId(35)]
        public void InitializeNewComponent (VallaRel.Collections.IDictionary defaultValues)
        {
            _DeclarativeCatalogPartDesigner.InitializeNewComponent (
                VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        /// <summary>
        /// Returns the held designer's text, so two wrappers around one designer print identically.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public override string ToString  ()
        {
            return 
                _DeclarativeCatalogPartDesigner.ToString();
        }

        /// <summary>
        /// obj passes through UnwrapObject before the comparison, so the held designer is compared
        /// with the unwrapped form rather than the wrapper object that was passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public override bool Equals  (object obj)
        {
            return 
                _DeclarativeCatalogPartDesigner.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The ClrObject overload is chosen for ClrObject arguments and unwraps the same way as the
        /// object overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public bool Equals  (ClrObject obj)
        {
            return 
                _DeclarativeCatalogPartDesigner.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates to the held designer, matching Equals so hashed collections treat wrappers
        /// consistently.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public override int GetHashCode  ()
        {
            return 
                _DeclarativeCatalogPartDesigner.GetHashCode();
        }

        /// <summary>
        /// Each As… method passes the same held designer to ClrUtils.Wrap, asking for a different
        /// type each time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public CatalogPartDesigner AsCatalogPartDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<CatalogPartDesigner>(_DeclarativeCatalogPartDesigner);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_DeclarativeCatalogPartDesigner);
        }

        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_DeclarativeCatalogPartDesigner);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public System.IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_DeclarativeCatalogPartDesigner);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_DeclarativeCatalogPartDesigner);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_DeclarativeCatalogPartDesigner);
        }

        /// <summary>
        /// Reports the held designer's runtime type, converted from System.Type to the return type.
        /// Calls made through this class see it in place of object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Type GetType()
        {
            return (System.Type)
                _DeclarativeCatalogPartDesigner.GetType();
        }

        /// <summary>
        /// base.GetType() is the runtime type of this wrapper object itself, unlike GetType above,
        /// which reports the held designer's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }

        /// <summary>
        /// Returns the held framework designer itself, typed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public object Unwrap ()
        {
            return _DeclarativeCatalogPartDesigner;
        }

        /// <summary>
        /// Passes the held designer, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DeclarativeCatalogPartDesigner);
        }

        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject, reached as an instance
        /// call on an existing wrapper, so no null check is needed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DeclarativeCatalogPartDesigner);
        }
    }
}
