/*
 * Exposes an ASP.NET HtmlIntrinsicControlDesigner to COM clients by holding one framework designer
 * in a private field and forwarding its members to it. Arguments that arrive as this library's
 * wrapper types are unwrapped through ClrUtils before each call. Framework results are wrapped or
 * cast back to library types on the way out. Four implicit operators move values between the
 * wrapper, the framework designer and ClrObject, mapping null to null in each direction. The As...
 * methods pass the same held designer to ClrUtils.Wrap under a base-class or interface type, so
 * callers get differently typed views of one framework object.
 */
using System;

namespace VallaRel.Web.UI.Design
{
    /// <summary>
    /// Empty dual interface that the class names as its default COM interface. Its GUID, like the
    /// class GUID and ProgId below, is part of the registered COM identity that clients bind to.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("CA454DB5-92DB-4110-96D7-296D46894906")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IHtmlIntrinsicControlDesigner { }

    /// <summary>
    /// Event source interface with no members; the wrapper raises no COM events of its own.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("175F995D-3934-4E5B-AEB3-7C7F08052CB4")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHtmlIntrinsicControlDesignerEvents { }

    /// <summary>
    /// Summary for HtmlIntrinsicControlDesigner
    /// </summary>
    [System.Runtime.InteropServices.Guid("B76A6633-3BE8-48C0-9799-23BFB1D0CC4B")]
    [System.Runtime.InteropServices.ProgId("VallaRel.BeldaTec_Interface_HtmlIntrinsicControlDesigner")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterfaceAttribute(typeof(VallaRel.Web.UI.Design.IHtmlIntrinsicControlDesigner))]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(VallaRel.Web.UI.Design.IHtmlIntrinsicControlDesignerEvents))]
    public class HtmlIntrinsicControlDesigner : IClrObject
    {
        /// <summary>
        /// HtmlIntrinsicControlDesigner object
        /// </summary>
        private System.Web.UI.Design.HtmlIntrinsicControlDesigner _HtmlIntrinsicControlDesigner;

        /// <summary>
        /// HtmlIntrinsicControlDesigner
        /// </summary>
        /// <param name="htmlIntrinsicControlDesigner">HtmlIntrinsicControlDesigner</param>
        public HtmlIntrinsicControlDesigner(System.Web.UI.Design.HtmlIntrinsicControlDesigner htmlIntrinsicControlDesigner)
        {
            // There is no null check here. A null argument is stored as is, and every member that
            // dereferences the field will then throw NullReferenceException.
            _HtmlIntrinsicControlDesigner = htmlIntrinsicControlDesigner;
        }
        /// <summary>
        /// HtmlIntrinsicControlDesigner
        /// </summary>
        public HtmlIntrinsicControlDesigner()
        {
            // Creates a fresh framework designer that is not yet tied to any component. Initialize
            // must be called before Component or the designer-dependent members are meaningful.
            _HtmlIntrinsicControlDesigner = new System.Web.UI.Design.HtmlIntrinsicControlDesigner();
        }
        /// <summary>
        /// Accepts the base-class wrapper and asks ClrUtils.UnWrap for a framework
        /// HtmlIntrinsicControlDesigner. It then chains to the first constructor, so the new
        /// wrapper forwards to whatever object UnWrap yields.
        /// </summary>
        public HtmlIntrinsicControlDesigner(HtmlControlDesigner htmlcontroldesigner) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.HtmlIntrinsicControlDesigner>(htmlcontroldesigner))
        {
            return;
        }
        #region IHtmlIntrinsicControlDesigner implementation
        /// <summary>
        /// Wrapping conversion that allocates a new wrapper on every call. Converting one designer
        /// twice therefore gives two wrappers that are different references, and a null designer
        /// gives a null wrapper.
        /// </summary>
        public static implicit operator HtmlIntrinsicControlDesigner(System.Web.UI.Design.HtmlIntrinsicControlDesigner htmlIntrinsicControlDesigner) => (htmlIntrinsicControlDesigner != null) ? new HtmlIntrinsicControlDesigner(htmlIntrinsicControlDesigner) : (HtmlIntrinsicControlDesigner)null;
        /// <summary>
        /// Unwrapping conversion that hands back the held framework reference itself, not a new
        /// object. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.Web.UI.Design.HtmlIntrinsicControlDesigner(HtmlIntrinsicControlDesigner htmlIntrinsicControlDesigner) => (htmlIntrinsicControlDesigner != null) ? htmlIntrinsicControlDesigner._HtmlIntrinsicControlDesigner : (System.Web.UI.Design.HtmlIntrinsicControlDesigner)null;
        /// <summary>
        /// From ClrObject: UnwrapObject extracts the contained object, and the cast then requires
        /// it to be a framework HtmlIntrinsicControlDesigner. A null ClrObject yields a null
        /// wrapper without calling UnwrapObject.
        /// </summary>
        public static implicit operator HtmlIntrinsicControlDesigner(ClrObject rObject) => (rObject != (ClrObject)null) ? new HtmlIntrinsicControlDesigner((System.Web.UI.Design.HtmlIntrinsicControlDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : (HtmlIntrinsicControlDesigner)null;
        /// <summary>
        /// Wraps the framework designer, not this wrapper, into a ClrObject. Converting that
        /// ClrObject back with the operator above therefore builds a new wrapper around the same
        /// designer.
        /// </summary>
        public static implicit operator ClrObject(HtmlIntrinsicControlDesigner htmlIntrinsicControlDesigner) => (htmlIntrinsicControlDesigner != null) ? VallaRel.Common.ClrUtils.AsClrObject(htmlIntrinsicControlDesigner._HtmlIntrinsicControlDesigner) : (ClrObject)null;
        /// <summary>
        /// Each DispId fixes the dispatch number that COM late binding uses for the member. In this
        /// class the ids run from 0 to 26 in declaration order, so changing one changes what
        /// existing callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DataBindingCollection DataBindings
        {
            get
            {
                // The cast turns the framework DataBindingCollection into this library's
                // collection type of the same name. Each read converts afresh from the designer's
                // current collection.
                return (DataBindingCollection)(_HtmlIntrinsicControlDesigner.DataBindings);
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public ExpressionBindingCollection Expressions
        {
            get
            {
                // Converted in the same way as DataBindings, here for the designer's expression
                // bindings.
                return (ExpressionBindingCollection)(_HtmlIntrinsicControlDesigner.Expressions);
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get
            {
                // The cast targets the library's DesignerActionListCollection, fully qualified
                // because the framework type of that name lives in a different namespace.
                return (VallaRel.ComponentModel.Design.DesignerActionListCollection)(_HtmlIntrinsicControlDesigner.ActionLists);
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.ICollection AssociatedComponents
        {
            get
            {
                // ClrUtils.Wrap is used here instead of a cast because the target is an interface
                // type, and C# allows no user-defined conversion to an interface.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_HtmlIntrinsicControlDesigner.AssociatedComponents);
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.ComponentModel.IComponent Component
        {
            get
            {
                // Wraps whatever component the framework designer holds. This is the one passed to
                // Initialize, or none if Initialize has not run.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_HtmlIntrinsicControlDesigner.Component);
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get
            {
                return (VallaRel.ComponentModel.Design.DesignerVerbCollection)(_HtmlIntrinsicControlDesigner.Verbs);
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            // The wrapper component is unwrapped to a framework IComponent before the designer
            // sees it. Call this before reading Component or the binding collections.
            _HtmlIntrinsicControlDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public void OnSetParent()
        {
            _HtmlIntrinsicControlDesigner.OnSetParent();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public void Dispose()
        {
            // Disposes the framework designer but keeps the reference. Later calls through this
            // wrapper still reach the disposed designer.
            _HtmlIntrinsicControlDesigner.Dispose();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public void DoDefaultAction()
        {
            _HtmlIntrinsicControlDesigner.DoDefaultAction();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            // defaultValues is unwrapped to a framework IDictionary. InitializeNewComponent below
            // converts its argument the same way.
            _HtmlIntrinsicControlDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        [System.Runtime.InteropServices.DispId(11)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            _HtmlIntrinsicControlDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            // The text comes from the framework designer, not from the wrapper.
            return _HtmlIntrinsicControlDesigner.ToString();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is passed through UnwrapObject first, and then the framework designer's
            // own Equals compares it with the held object.
            return _HtmlIntrinsicControlDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _HtmlIntrinsicControlDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            // The hash comes from the framework designer, keeping it consistent with Equals, which
            // also defers to that object.
            return _HtmlIntrinsicControlDesigner.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(16)]
        public HtmlControlDesigner AsHtmlControlDesigner()
        {
            // Passes the held designer to ClrUtils.Wrap with the base-class wrapper as the target.
            // No new framework designer is constructed.
            return VallaRel.Common.ClrUtils.Wrap<HtmlControlDesigner>(_HtmlIntrinsicControlDesigner);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            // This method and the As... methods after it differ only in the Wrap target type. Each
            // gives an interface-typed view of the same held designer.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_HtmlIntrinsicControlDesigner);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_HtmlIntrinsicControlDesigner);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_HtmlIntrinsicControlDesigner);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_HtmlIntrinsicControlDesigner);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_HtmlIntrinsicControlDesigner);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public new Type GetType() => (Type)(_HtmlIntrinsicControlDesigner.GetType());
        [System.Runtime.InteropServices.DispId(23)]
        public Type GetWrappedType() => (Type)base.GetType();
        [System.Runtime.InteropServices.DispId(24)]
        public object Unwrap() => _HtmlIntrinsicControlDesigner;
        [System.Runtime.InteropServices.DispId(25)]
        public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_HtmlIntrinsicControlDesigner);
        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_HtmlIntrinsicControlDesigner);
        #endregion IHtmlIntrinsicControlDesigner implementation
    }
}
