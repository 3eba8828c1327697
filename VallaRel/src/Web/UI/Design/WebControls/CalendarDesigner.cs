/*
 * Exposes a System.Web.UI.Design.WebControls.CalendarDesigner through VallaRel types by forwarding
 * every member to one private framework instance. Arguments travel inward through UnWrap or
 * UnwrapObject, and results travel outward through Wrap or a cast. The DispId numbers fix the
 * dispatch identifiers that late-bound COM callers use. Implicit operators convert between the
 * wrapper, the raw framework designer and ClrObject, turning null into null in each direction.
 * Members that depend on the component reflect a real calendar only after Initialize, which here
 * is dispatch identifier 12.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.Design.WebControls;
using VallaRel.Common;
using VallaRel.ComponentModel.Design;

namespace VallaRel.Web.UI.Design.WebControls
{
    public class CalendarDesigner : IClrObject
    {
        /// <summary>
        /// The framework calendar designer that every member forwards to. It is assigned only in
        /// the constructors, so all state lives in that instance and is shared with anyone else
        /// holding it.
        /// </summary>
        private System.Web.UI.Design.WebControls.CalendarDesigner _CalendarDesigner;

        /// <summary>
        /// Stores the given designer without a null check; a null argument makes every later
        /// forwarded member access throw NullReferenceException.
        /// </summary>
        public CalendarDesigner(System.Web.UI.Design.WebControls.CalendarDesigner calendarDesigner)
        {
            _CalendarDesigner = calendarDesigner;
        }
        /// <summary>
        /// Builds a new framework designer with no component yet; Initialize must bind one before
        /// Component and the component-dependent members are meaningful.
        /// </summary>
        public CalendarDesigner()
        {
            _CalendarDesigner = new System.Web.UI.Design.WebControls.CalendarDesigner();
        }
        /// <summary>
        /// Uses UnWrap to obtain a framework CalendarDesigner from the ControlDesigner argument and
        /// passes it to the adopting constructor.
        /// </summary>
        public CalendarDesigner(ControlDesigner controldesigner)
        : this(controldesigner.UnWrap<System.Web.UI.Design.WebControls.CalendarDesigner>())
        {}

        /// <summary>
        /// A null framework designer converts to null. Otherwise a new wrapper is created on every
        /// conversion, so reference comparison between two converted wrappers is false.
        /// </summary>
        public static implicit operator CalendarDesigner(System.Web.UI.Design.WebControls.CalendarDesigner calendarDesigner)
        {
            return calendarDesigner != null ? new CalendarDesigner(calendarDesigner) : null;
        }
        /// <summary>
        /// Gives back the held instance itself; a null wrapper converts to null.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.CalendarDesigner(CalendarDesigner calendarDesigner)
        {
            return calendarDesigner == null ? default(System.Web.UI.Design.WebControls.CalendarDesigner) : calendarDesigner._CalendarDesigner;
        }

        /// <summary>
        /// Casts the result of UnwrapObject to the framework CalendarDesigner. A ClrObject holding
        /// another type throws InvalidCastException, and a null ClrObject converts to null.
        /// </summary>
        public static implicit operator CalendarDesigner(ClrObject rObject)
        {
            return rObject != null ? new CalendarDesigner((System.Web.UI.Design.WebControls.CalendarDesigner) rObject.UnwrapObject()) : null;
        }
        /// <summary>
        /// Produces the ClrObject from the held framework designer, the same result as AsClrObject
        /// on a non-null wrapper; a null wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(CalendarDesigner calendarDesigner)
        {
            return calendarDesigner != null ? calendarDesigner._CalendarDesigner.AsClrObject() : null;
        }

        /// <summary>
        /// AutoFormats takes identifier 0 and ActionLists 1 in this class, the reverse of
        /// ButtonDesigner, so a client that binds by number must use this class's own table. The
        /// cast converts the framework collection on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Web.UI.Design.DesignerAutoFormatCollection AutoFormats
        {
            get
            {
                return (VallaRel.Web.UI.Design.DesignerAutoFormatCollection)(_CalendarDesigner.AutoFormats);
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public DesignerActionListCollection ActionLists
        {
            get
            {
                return (_CalendarDesigner.ActionLists);
            }
        }
        /// <summary>
        /// Nothing is cached in the wrapper; the answer comes from the framework designer on every
        /// read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool AllowResize
        {
            get
            {
                return (_CalendarDesigner.AllowResize);
            }
        }
        /// <summary>
        /// Both accessors go directly to the framework designer's ID, with no checks here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string ID
        {
            get
            {
                return (_CalendarDesigner.ID);
            }
            set
            {
                _CalendarDesigner.ID = value;
            }
        }
        /// <summary>
        /// Writes set the framework flag directly; the wrapper does not coordinate it with
        /// ViewControl.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool ViewControlCreated
        {
            get
            {
                return (_CalendarDesigner.ViewControlCreated);
            }
            set
            {
                _CalendarDesigner.ViewControlCreated = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public TemplateGroupCollection TemplateGroups
        {
            get
            {
                return (TemplateGroupCollection)(_CalendarDesigner.TemplateGroups);
            }
        }
        /// <summary>
        /// The getter casts the framework control to the VallaRel Control. The setter assigns a
        /// VallaRel Control to the framework property, which compiles only through a conversion to
        /// the framework type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.Web.UI.Control ViewControl
        {
            get
            {
                return (VallaRel.Web.UI.Control)(_CalendarDesigner.ViewControl);
            }
            set
            {
                _CalendarDesigner.ViewControl = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public DataBindingCollection DataBindings
        {
            get
            {
                return (DataBindingCollection)(_CalendarDesigner.DataBindings);
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public ExpressionBindingCollection Expressions
        {
            get
            {
                return (ExpressionBindingCollection)(_CalendarDesigner.Expressions);
            }
        }

        /// <summary>
        /// Wrap converts the framework collection into the VallaRel ICollection; Component below is
        /// produced the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.Collections.ICollection AssociatedComponents
        {
            get
            {
                return (_CalendarDesigner.AssociatedComponents.Wrap<VallaRel.Collections.ICollection>());
            }
        }
        /// <summary>
        /// Filled in by the framework designer during Initialize, so read it only after Initialize.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.ComponentModel.IComponent Component
        {
            get
            {
                return (_CalendarDesigner.Component.Wrap<VallaRel.ComponentModel.IComponent>());
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public DesignerVerbCollection Verbs
        {
            get
            {
                return (DesignerVerbCollection)(_CalendarDesigner.Verbs);
            }
        }

        /// <summary>
        /// Carries identifier 12 here, ahead of the HTML methods, whereas ButtonDesigner gives
        /// Initialize 19. The component is recovered with UnWrap before the framework designer is
        /// bound to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            _CalendarDesigner.Initialize(component.UnWrap<System.ComponentModel.IComponent>());
        }

        /// <summary>
        /// The cast turns the framework rectangle into the VallaRel Rectangle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.Drawing.Rectangle GetBounds()
        {
            return (VallaRel.Drawing.Rectangle)(_CalendarDesigner.GetBounds());
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public string GetDesignTimeHtml()
        {
            return (_CalendarDesigner.GetDesignTimeHtml());
        }
        /// <summary>
        /// The caller's regions collection is handed over unchanged, so regions added by the
        /// framework designer appear in it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            return (_CalendarDesigner.GetDesignTimeHtml(regions));
        }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return (_CalendarDesigner.GetEditableDesignerRegionContent(region));
        }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public string GetPersistenceContent()
        {
            return (_CalendarDesigner.GetPersistenceContent());
        }
        /// <summary>
        /// The writer is unwrapped to the framework IDesignTimeResourceWriter with UnWrap before
        /// forwarding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            _CalendarDesigner.Localize(resourceWriter.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>());
        }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public ViewRendering GetViewRendering()
        {
            return (ViewRendering)(_CalendarDesigner.GetViewRendering());
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void Invalidate()
        {
            _CalendarDesigner.Invalidate();
        }
        /// <summary>
        /// Passes the VallaRel rectangle where the framework rectangle is expected, relying on a
        /// conversion between the types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
        {
            _CalendarDesigner.Invalidate(rectangle);
        }
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            _CalendarDesigner.OnAutoFormatApplied(appliedAutoFormat);
        }
        /// <summary>
        /// UnwrapObject exposes the underlying sender to the framework designer. The event args
        /// cross into the framework type through a conversion, and the ClrObject overload below is
        /// chosen when the sender is statically a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            _CalendarDesigner.OnComponentChanged(sender.UnwrapObject(), ce);
        }
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            _CalendarDesigner.OnComponentChanged(sender.UnwrapObject(), ce);
        }
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _CalendarDesigner.OnComponentChanging(sender.UnwrapObject(), ce);
        }
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _CalendarDesigner.OnComponentChanging(sender.UnwrapObject(), ce);
        }
        /// <summary>
        /// Original and clone are both unwrapped before registration, so the framework tracks the
        /// underlying objects; the ClrObject overload does the same.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public void RegisterClone(object original, object clone)
        {
            _CalendarDesigner.RegisterClone(original.UnwrapObject(), clone.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            _CalendarDesigner.RegisterClone(original.UnwrapObject(), clone.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            _CalendarDesigner.SetEditableDesignerRegionContent(region, content);
        }
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public void UpdateDesignTimeHtml()
        {
            _CalendarDesigner.UpdateDesignTimeHtml();
        }
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public void OnSetParent()
        {
            _CalendarDesigner.OnSetParent();
        }
        /// <summary>
        /// Forwards disposal, but the field is not cleared, so later calls still go to the disposed
        /// framework designer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public void Dispose()
        {
            _CalendarDesigner.Dispose();
        }
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public void DoDefaultAction()
        {
            _CalendarDesigner.DoDefaultAction();
        }
        /// <summary>
        /// Converts the VallaRel dictionary with UnWrap; InitializeNewComponent below converts its
        /// defaults the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            _CalendarDesigner.InitializeExistingComponent(defaultValues.UnWrap<System.Collections.IDictionary>());
        }
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            _CalendarDesigner.InitializeNewComponent(defaultValues.UnWrap<System.Collections.IDictionary>());
        }
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public override string ToString()
        {
            return (_CalendarDesigner.ToString());
        }
        /// <summary>
        /// Equality is decided by the framework designer against the unwrapped argument, and
        /// GetHashCode forwards too, so the two agree for the underlying instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public override bool Equals(object obj)
        {
            return (_CalendarDesigner.Equals(obj.UnwrapObject()));
        }
        /// <summary>
        /// Chosen over Equals(object) when the argument is statically a ClrObject; the comparison
        /// is the same.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public bool Equals(ClrObject obj)
        {
            return (_CalendarDesigner.Equals(obj.UnwrapObject()));
        }
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public override int GetHashCode()
        {
            return (_CalendarDesigner.GetHashCode());
        }
        /// <summary>
        /// The As methods each wrap the same framework designer under one of its interfaces or base
        /// types through Wrap; no new designer is created.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public VallaRel.Web.UI.Design.ControlDesigner AsControlDesigner()
        {
            return _CalendarDesigner.Wrap<VallaRel.Web.UI.Design.ControlDesigner>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return _CalendarDesigner.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return _CalendarDesigner.Wrap<VallaRel.ComponentModel.Design.IDesigner>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public IDisposable AsIDisposable()
        {
            return _CalendarDesigner.Wrap<IDisposable>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return _CalendarDesigner.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return _CalendarDesigner.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>();
        }
        /// <summary>
        /// Reports the framework designer's type, hiding object.GetType. GetWrappedType below
        /// returns this wrapper's own runtime type through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public Type GetType()
        {
            return (Type)(_CalendarDesigner.GetType());
        }
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        /// <summary>
        /// Hands back the held framework instance directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public object Unwrap()
        {
            return _CalendarDesigner;
        }
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public IntPtr AsPointer()
        {
            return _CalendarDesigner.AsPointer();
        }
        /// <summary>
        /// Forwards to the framework instance, so the result matches the implicit conversion to
        /// ClrObject for a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public ClrObject AsClrObject()
        {
            return _CalendarDesigner.AsClrObject();
        }
    }
}
