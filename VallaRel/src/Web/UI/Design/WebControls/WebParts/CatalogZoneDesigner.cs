/*
 * Wraps one System.Web.UI.Design.WebControls.WebParts.CatalogZoneDesigner in a VallaRel type that
 * implements IClrObject, so callers working in VallaRel types can drive the framework designer.
 * Each property and method forwards to the held instance. On the way in, VallaRel arguments are
 * converted into framework types, and on the way out results are converted back, either through
 * casts or through the Common.ClrUtils helpers. Four implicit operators let values pass between
 * this wrapper, the framework designer and ClrObject, and each maps null to null. The held
 * designer is the only state; a constructor sets it and nothing in this class replaces it
 * afterwards.
 */
using System;

namespace VallaRel.Web.UI.Design.WebControls.WebParts
{
    public class CatalogZoneDesigner : IClrObject
    {
        /// <summary>
        /// The framework designer that every member forwards to. It is assigned only in the
        /// constructors and never reassigned, so a wrapper stays bound to one designer for its
        /// whole life.
        /// </summary>
        private System.Web.UI.Design.WebControls.WebParts.CatalogZoneDesigner _CatalogZoneDesigner;

        /// <summary>
        /// Wraps the given designer as is. No null check is made, so passing null leaves the field
        /// null, and every later member call then throws NullReferenceException.
        /// </summary>
        public CatalogZoneDesigner(System.Web.UI.Design.WebControls.WebParts.CatalogZoneDesigner catalogZoneDesigner)
        {
            _CatalogZoneDesigner = catalogZoneDesigner;
        }

        /// <summary>
        /// Creates a fresh framework designer to wrap; no other code holds a reference to it until
        /// Unwrap, AsClrObject or a conversion operator hands it out.
        /// </summary>
        public CatalogZoneDesigner()
        {
            _CatalogZoneDesigner = new System.Web.UI.Design.WebControls.WebParts.CatalogZoneDesigner();
        }

        /// <summary>
        /// Recovers the framework designer behind a ToolZoneDesigner wrapper through
        /// ClrUtils.UnWrap and chains to the wrapping constructor. The cast to ToolZoneDesigner
        /// only restates the parameter's own type.
        /// </summary>
        public CatalogZoneDesigner(ToolZoneDesigner toolzonedesigner) : this(Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.WebParts.CatalogZoneDesigner>((ToolZoneDesigner) toolzonedesigner))
        {
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same designer twice gives two
        /// distinct wrapper objects. They still compare equal because Equals and GetHashCode
        /// delegate to the held designer.
        /// </summary>
        public static implicit operator CatalogZoneDesigner(System.Web.UI.Design.WebControls.WebParts.CatalogZoneDesigner catalogZoneDesigner)
        {
            if (catalogZoneDesigner != null)
            {
                return new CatalogZoneDesigner(catalogZoneDesigner);
            }
            return null;
        }

        /// <summary>
        /// Returns the held instance itself, so a round trip designer to wrapper to designer yields
        /// the very same framework object.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.WebParts.CatalogZoneDesigner(CatalogZoneDesigner catalogZoneDesigner)
        {
            if (catalogZoneDesigner != null)
            {
                return catalogZoneDesigner._CatalogZoneDesigner;
            }
            return null;
        }

        public static implicit operator CatalogZoneDesigner(ClrObject rObject)
        {
            // Casting null to ClrObject makes both operands ClrObject, so the compiler picks a !=
            // operator declared on ClrObject if there is one, rather than plain reference
            // comparison.
            if (rObject != (ClrObject) null)
            {
                // The cast throws InvalidCastException when the unwrapped object is neither a
                // CatalogZoneDesigner nor a subclass of it.
                return new CatalogZoneDesigner((System.Web.UI.Design.WebControls.WebParts.CatalogZoneDesigner) Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CatalogZoneDesigner catalogZoneDesigner)
        {
            if (catalogZoneDesigner != null)
            {
                // Converts the held designer, not this wrapper, so the resulting ClrObject refers
                // to the framework object.
                return Common.ClrUtils.AsClrObject(catalogZoneDesigner._CatalogZoneDesigner);
            }
            return null;
        }

        /// <summary>
        /// DispId values number the members 0 through 50 for late-bound COM callers. Each must stay
        /// unique, and renumbering changes which member an existing dispatch id reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get
            {
                return (DesignerAutoFormatCollection) _CatalogZoneDesigner.AutoFormats;
            } // end get
        } // end property AutoFormats

        [System.Runtime.InteropServices.DispId(1)]
        public TemplateGroupCollection TemplateGroups
        {
            get
            {
                return (TemplateGroupCollection) _CatalogZoneDesigner.TemplateGroups;
            } // end get
        } // end property TemplateGroups

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get
            {
                return (VallaRel.ComponentModel.Design.DesignerActionListCollection) _CatalogZoneDesigner.ActionLists;
            } // end get
        } // end property ActionLists

        [System.Runtime.InteropServices.DispId(3)]
        public bool AllowResize
        {
            get
            {
                return _CatalogZoneDesigner.AllowResize;
            } // end get
        } // end property AllowResize

        /// <summary>
        /// Both accessors forward straight to the held designer, so an ID assigned here is seen by
        /// anyone holding the framework designer through Unwrap or a conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string ID
        {
            get
            {
                return _CatalogZoneDesigner.ID;
            } // end get

            set
            {
                _CatalogZoneDesigner.ID = value;
            } // end set
        } // end property ID

        [System.Runtime.InteropServices.DispId(5)]
        public bool ViewControlCreated
        {
            get
            {
                return _CatalogZoneDesigner.ViewControlCreated;
            } // end get

            set
            {
                _CatalogZoneDesigner.ViewControlCreated = value;
            } // end set
        } // end property ViewControlCreated

        /// <summary>
        /// The setter casts to System.Web.UI.Control before assigning, so the value must be
        /// convertible to the framework control type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Web.UI.Control ViewControl
        {
            get
            {
                return (VallaRel.Web.UI.Control) _CatalogZoneDesigner.ViewControl;
            } // end get

            set
            {
                _CatalogZoneDesigner.ViewControl = (System.Web.UI.Control) value;
            } // end set
        } // end property ViewControl

        [System.Runtime.InteropServices.DispId(7)]
        public DataBindingCollection DataBindings
        {
            get
            {
                return (DataBindingCollection) _CatalogZoneDesigner.DataBindings;
            } // end get
        } // end property DataBindings

        [System.Runtime.InteropServices.DispId(8)]
        public ExpressionBindingCollection Expressions
        {
            get
            {
                return (ExpressionBindingCollection) _CatalogZoneDesigner.Expressions;
            } // end get
        } // end property Expressions

        /// <summary>
        /// Most properties here convert their result with a cast. This one and Component instead
        /// pass the framework result to ClrUtils.Wrap, targeting a VallaRel interface type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Collections.ICollection AssociatedComponents
        {
            get
            {
                return Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CatalogZoneDesigner.AssociatedComponents);
            } // end get
        } // end property AssociatedComponents

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ComponentModel.IComponent Component
        {
            get
            {
                return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_CatalogZoneDesigner.Component);
            } // end get
        } // end property Component

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get
            {
                return (VallaRel.ComponentModel.Design.DesignerVerbCollection) _CatalogZoneDesigner.Verbs;
            } // end get
        } // end property Verbs

        [System.Runtime.InteropServices.DispId(12)]
        public string GetDesignTimeHtml()
        {
            return _CatalogZoneDesigner.GetDesignTimeHtml();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            return _CatalogZoneDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection) regions);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return _CatalogZoneDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion) region);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            // The component is unwrapped to a framework IComponent before the designer receives
            // it. The framework designer expects this call before it is used with a component.
            _CatalogZoneDesigner.Initialize(Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            _CatalogZoneDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion) region, content);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Drawing.Rectangle GetBounds()
        {
            return (VallaRel.Drawing.Rectangle) _CatalogZoneDesigner.GetBounds();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public string GetPersistenceContent()
        {
            return _CatalogZoneDesigner.GetPersistenceContent();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            _CatalogZoneDesigner.Localize(Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public ViewRendering GetViewRendering()
        {
            return (ViewRendering) _CatalogZoneDesigner.GetViewRendering();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void Invalidate()
        {
            _CatalogZoneDesigner.Invalidate();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
        {
            _CatalogZoneDesigner.Invalidate((System.Drawing.Rectangle) rectangle);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            _CatalogZoneDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat) appliedAutoFormat);
        }

        /// <summary>
        /// ClrObject arguments bind to the more specific ClrObject overload below, and any other
        /// sender binds here. Both overloads pass the sender through ClrUtils.UnwrapObject, so the
        /// designer gets the unwrapped sender either way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            _CatalogZoneDesigner.OnComponentChanged(Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs) ce);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            _CatalogZoneDesigner.OnComponentChanged(Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs) ce);
        }

        /// <summary>
        /// Uses the same overload pairing as OnComponentChanged: ClrObject senders bind to the next
        /// overload, and both unwrap the sender before forwarding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _CatalogZoneDesigner.OnComponentChanging(Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs) ce);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _CatalogZoneDesigner.OnComponentChanging(Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs) ce);
        }

        /// <summary>
        /// Both original and clone are unwrapped before forwarding, so the designer registers the
        /// framework objects rather than their wrappers. The ClrObject overload below does the same
        /// for ClrObject arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public void RegisterClone(object original, object clone)
        {
            _CatalogZoneDesigner.RegisterClone(Common.ClrUtils.UnwrapObject(original), Common.ClrUtils.UnwrapObject(clone));
        }

        [System.Runtime.InteropServices.DispId(29)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            _CatalogZoneDesigner.RegisterClone(Common.ClrUtils.UnwrapObject(original), Common.ClrUtils.UnwrapObject(clone));
        }

        [System.Runtime.InteropServices.DispId(30)]
        public void UpdateDesignTimeHtml()
        {
            _CatalogZoneDesigner.UpdateDesignTimeHtml();
        }

        [System.Runtime.InteropServices.DispId(31)]
        public void OnSetParent()
        {
            _CatalogZoneDesigner.OnSetParent();
        }

        /// <summary>
        /// Disposes the held designer, but the wrapper keeps its reference, so members called
        /// afterwards still reach the disposed designer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public void Dispose()
        {
            _CatalogZoneDesigner.Dispose();
        }

        [System.Runtime.InteropServices.DispId(33)]
        public void DoDefaultAction()
        {
            _CatalogZoneDesigner.DoDefaultAction();
        }

        /// <summary>
        /// The defaults dictionary is unwrapped to System.Collections.IDictionary first;
        /// InitializeNewComponent below does the same conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            _CatalogZoneDesigner.InitializeExistingComponent(Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [System.Runtime.InteropServices.DispId(35)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            _CatalogZoneDesigner.InitializeNewComponent(Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [System.Runtime.InteropServices.DispId(36)]
        public override string ToString()
        {
            return _CatalogZoneDesigner.ToString();
        }

        /// <summary>
        /// The held designer decides equality against the unwrapped argument, so the result depends
        /// on what ClrUtils.UnwrapObject returns for obj.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public override bool Equals(object obj)
        {
            return _CatalogZoneDesigner.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(38)]
        public bool Equals(ClrObject obj)
        {
            return _CatalogZoneDesigner.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates to the held designer so that hash codes agree with Equals. For example, two
        /// wrappers made by converting one designer twice hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public override int GetHashCode()
        {
            return _CatalogZoneDesigner.GetHashCode();
        }

        /// <summary>
        /// Each As method below wraps the same held designer under a different VallaRel type
        /// through ClrUtils.Wrap; none of them creates a new framework designer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public ToolZoneDesigner AsToolZoneDesigner()
        {
            return Common.ClrUtils.Wrap<ToolZoneDesigner>(_CatalogZoneDesigner);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_CatalogZoneDesigner);
        }

        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_CatalogZoneDesigner);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public System.IDisposable AsIDisposable()
        {
            return Common.ClrUtils.Wrap<System.IDisposable>(_CatalogZoneDesigner);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_CatalogZoneDesigner);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_CatalogZoneDesigner);
        }

        /// <summary>
        /// Hides object.GetType with new and reports the held designer's runtime type. Callers that
        /// see this wrapper only as object still get the inherited method's result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public new VallaRel.Type GetType()
        {
            return (System.Type) _CatalogZoneDesigner.GetType();
        }

        /// <summary>
        /// Returns base.GetType(), which is the runtime type of this wrapper object, not that of
        /// the held designer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public System.Type GetWrappedType()
        {
            return (System.Type) base.GetType();
        }

        /// <summary>
        /// Hands out the held instance itself, so changes made through it are seen by this wrapper
        /// as well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public object Unwrap()
        {
            return _CatalogZoneDesigner;
        }

        /// <summary>
        /// This conversion and AsClrObject below act on the held designer, not on the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_CatalogZoneDesigner);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_CatalogZoneDesigner);
        }
    }
}
