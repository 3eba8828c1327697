/*
 * Wraps an ASP.NET HyperLinkDataBindingHandler for COM clients, keeping one framework handler in a
 * private field and forwarding calls to it. DataBindControl converts the library's designer host
 * and control arguments to their framework types before the handler binds the control. The
 * implicit operators and AsDataBindingHandler let the same handler move between its wrapper,
 * framework, base-class and ClrObject forms, with null mapped to null by each operator.
 */
using System;

namespace VallaRel.Web.UI.Design
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("63BE177D-6675-4633-9E5B-3DDA2F64AFF7")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IHyperLinkDataBindingHandler { }

    /// <summary>
    /// Event source interface with no members; the wrapper raises no COM events of its own.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("1672D080-93C9-4F24-B928-F25BE5D23FFE")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHyperLinkDataBindingHandlerEvents { }

    /// <summary>
    /// Summary for HyperLinkDataBindingHandler
    /// </summary>
    [System.Runtime.InteropServices.Guid("BF247773-08C8-4E8D-91B9-98428E51FB0B")]
    [System.Runtime.InteropServices.ProgId("VallaRel.BeldaTec_Interface_HyperLinkDataBindingHandler")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterfaceAttribute(typeof(VallaRel.Web.UI.Design.IHyperLinkDataBindingHandler))]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(VallaRel.Web.UI.Design.IHyperLinkDataBindingHandlerEvents))]
    public class HyperLinkDataBindingHandler : IClrObject
    {
        /// <summary>
        /// HyperLinkDataBindingHandler object
        /// </summary>
        private System.Web.UI.Design.HyperLinkDataBindingHandler _HyperLinkDataBindingHandler;

        /// <summary>
        /// HyperLinkDataBindingHandler
        /// </summary>
        /// <param name="hyperLinkDataBindingHandler">HyperLinkDataBindingHandler</param>
        public HyperLinkDataBindingHandler(System.Web.UI.Design.HyperLinkDataBindingHandler hyperLinkDataBindingHandler)
        {
            // The argument is stored without a null check. Members that dereference the field
            // throw NullReferenceException if it is null.
            _HyperLinkDataBindingHandler = hyperLinkDataBindingHandler;
        }
        /// <summary>
        /// HyperLinkDataBindingHandler
        /// </summary>
        public HyperLinkDataBindingHandler()
        {
            // Creates and owns a new framework handler; the framework constructor takes no
            // arguments.
            _HyperLinkDataBindingHandler = new System.Web.UI.Design.HyperLinkDataBindingHandler();
        }
        /// <summary>
        /// Expects the given DataBindingHandler wrapper to yield a framework
        /// HyperLinkDataBindingHandler when UnWrap is asked for that type. It then chains to the
        /// constructor that stores it.
        /// </summary>
        public HyperLinkDataBindingHandler(DataBindingHandler databindinghandler) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.HyperLinkDataBindingHandler>(databindinghandler))
        {
            return;
        }
        #region IHyperLinkDataBindingHandler implementation
        /// <summary>
        /// Each conversion from the framework type allocates a new wrapper, while a null handler
        /// converts to a null wrapper.
        /// </summary>
        public static implicit operator HyperLinkDataBindingHandler(System.Web.UI.Design.HyperLinkDataBindingHandler hyperLinkDataBindingHandler) => (hyperLinkDataBindingHandler != null) ? new HyperLinkDataBindingHandler(hyperLinkDataBindingHandler) : (HyperLinkDataBindingHandler)null;
        /// <summary>
        /// Gives back the held framework handler itself; a null wrapper gives null.
        /// </summary>
        public static implicit operator System.Web.UI.Design.HyperLinkDataBindingHandler(HyperLinkDataBindingHandler hyperLinkDataBindingHandler) => (hyperLinkDataBindingHandler != null) ? hyperLinkDataBindingHandler._HyperLinkDataBindingHandler : (System.Web.UI.Design.HyperLinkDataBindingHandler)null;
        /// <summary>
        /// Unwraps the ClrObject and casts the result to the framework handler type before wrapping
        /// it. A null ClrObject gives null.
        /// </summary>
        public static implicit operator HyperLinkDataBindingHandler(ClrObject rObject) => (rObject != (ClrObject)null) ? new HyperLinkDataBindingHandler((System.Web.UI.Design.HyperLinkDataBindingHandler)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : (HyperLinkDataBindingHandler)null;
        /// <summary>
        /// The ClrObject built here wraps the framework handler, not this wrapper object.
        /// </summary>
        public static implicit operator ClrObject(HyperLinkDataBindingHandler hyperLinkDataBindingHandler) => (hyperLinkDataBindingHandler != null) ? VallaRel.Common.ClrUtils.AsClrObject(hyperLinkDataBindingHandler._HyperLinkDataBindingHandler) : (ClrObject)null;
        /// <summary>
        /// Ids in this class run from 0 to 10 in declaration order and fix the dispatch numbers
        /// that COM callers use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void DataBindControl(VallaRel.ComponentModel.Design.IDesignerHost designerHost, VallaRel.Web.UI.Control control)
        {
            // designerHost goes through UnWrap because IDesignerHost is an interface, which no
            // conversion operator can target. The control, a class wrapper, is converted by an
            // explicit cast instead.
            _HyperLinkDataBindingHandler.DataBindControl(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(designerHost), (System.Web.UI.Control)control);
        }
        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return _HyperLinkDataBindingHandler.ToString();
        }
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the framework handler's Equals compares it with the
            // held object.
            return _HyperLinkDataBindingHandler.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _HyperLinkDataBindingHandler.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // Uses the framework handler's hash, matching Equals, which also defers to it.
            return _HyperLinkDataBindingHandler.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(5)]
        public DataBindingHandler AsDataBindingHandler()
        {
            // Passes the same held handler to ClrUtils.Wrap under the base-class wrapper type.
            return VallaRel.Common.ClrUtils.Wrap<DataBindingHandler>(_HyperLinkDataBindingHandler);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetType() => (Type)(_HyperLinkDataBindingHandler.GetType());
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType() => (Type)base.GetType();
        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap() => _HyperLinkDataBindingHandler;
        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_HyperLinkDataBindingHandler);
        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_HyperLinkDataBindingHandler);
        #endregion IHyperLinkDataBindingHandler implementation
    }
}
