/*
 * Wraps the framework ViewEventArgs for COM clients; it carries a view event's type, the designer
 * region it concerns and the underlying event arguments. It is built in one of three ways: around
 * an existing framework instance, from library-typed parts that are cast to framework types, or
 * from a library EventArgs wrapper that is unwrapped. The implicit conversion from the framework
 * type is what the ViewEvent adapter in IControlDesignerView relies on to turn each framework
 * argument object into this wrapper.
 */
using System;

namespace VallaRel.Web.UI.Design
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("A424537E-098C-42F5-A2E4-44BDB0B21537")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IViewEventArgs { }

    /// <summary>
    /// Event source interface with no members; the wrapper raises no COM events of its own.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("9E4708EA-9AC6-4B14-8E05-88DB056C2F0F")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IViewEventArgsEvents { }

    /// <summary>
    /// Summary for ViewEventArgs
    /// </summary>
    [System.Runtime.InteropServices.Guid("9FE7941E-A6FF-4EA3-94D0-A94DE265E771")]
    [System.Runtime.InteropServices.ProgId("VallaRel.BeldaTec_Interface_ViewEventArgs")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterfaceAttribute(typeof(VallaRel.Web.UI.Design.IViewEventArgs))]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(VallaRel.Web.UI.Design.IViewEventArgsEvents))]
    public class ViewEventArgs : IClrObject
    {
        /// <summary>
        /// ViewEventArgs object
        /// </summary>
        private System.Web.UI.Design.ViewEventArgs _ViewEventArgs;

        /// <summary>
        /// ViewEventArgs
        /// </summary>
        /// <param name="viewEventArgs">ViewEventArgs</param>
        public ViewEventArgs(System.Web.UI.Design.ViewEventArgs viewEventArgs)
        {
            // The arguments are stored without a null check. Property reads then throw
            // NullReferenceException when the held object is null.
            _ViewEventArgs = viewEventArgs;
        }
        /// <summary>
        /// ViewEventArgs
        /// </summary>
        /// <param name="eventType">ViewEvent</param>
        /// <param name="region">DesignerRegion</param>
        /// <param name="eventArgs">EventArgs</param>
        public ViewEventArgs(ViewEvent eventType, DesignerRegion region, EventArgs eventArgs)
        {
            // Each of the three parts is cast to its framework counterpart before the framework
            // constructor runs. The new framework object is owned by this wrapper.
            _ViewEventArgs = new System.Web.UI.Design.ViewEventArgs((System.Web.UI.Design.ViewEvent)eventType, (System.Web.UI.Design.DesignerRegion)region, (System.EventArgs)eventArgs);
        }
        /// <summary>
        /// Accepts the base EventArgs wrapper and asks UnWrap for a framework ViewEventArgs. This
        /// suits an EventArgs wrapper that holds view event arguments.
        /// </summary>
        public ViewEventArgs(VallaRel.EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.ViewEventArgs>(eventargs))
        {
            return;
        }
        #region IViewEventArgs implementation
        /// <summary>
        /// Builds a new wrapper per conversion. Null in gives null out, so an event raised with
        /// null arguments reaches wrapper handlers as null.
        /// </summary>
        public static implicit operator ViewEventArgs(System.Web.UI.Design.ViewEventArgs viewEventArgs) => (viewEventArgs != null) ? new ViewEventArgs(viewEventArgs) : (ViewEventArgs)null;
        /// <summary>
        /// Returns the held framework arguments themselves; a null wrapper gives null.
        /// </summary>
        public static implicit operator System.Web.UI.Design.ViewEventArgs(ViewEventArgs viewEventArgs) => (viewEventArgs != null) ? viewEventArgs._ViewEventArgs : (System.Web.UI.Design.ViewEventArgs)null;
        /// <summary>
        /// Casts the unwrapped ClrObject content to the framework ViewEventArgs; a null ClrObject
        /// gives null.
        /// </summary>
        public static implicit operator ViewEventArgs(ClrObject rObject) => (rObject != (ClrObject)null) ? new ViewEventArgs((System.Web.UI.Design.ViewEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : (ViewEventArgs)null;
        /// <summary>
        /// The ClrObject wraps the framework arguments, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(ViewEventArgs viewEventArgs) => (viewEventArgs != null) ? VallaRel.Common.ClrUtils.AsClrObject(viewEventArgs._ViewEventArgs) : (ClrObject)null;
        [System.Runtime.InteropServices.DispId(0)]
        public EventArgs EventArgs
        {
            get
            {
                // Casts the framework EventArgs carried by the view event back to the EventArgs
                // type used in this file.
                return (EventArgs)(_ViewEventArgs.EventArgs);
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public ViewEvent EventType
        {
            get
            {
                // Casts the framework event type to the library's ViewEvent.
                return (ViewEvent)(_ViewEventArgs.EventType);
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public DesignerRegion Region
        {
            get
            {
                // Casts the framework region to the library's DesignerRegion type.
                return (DesignerRegion)(_ViewEventArgs.Region);
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _ViewEventArgs.ToString();
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the framework object's Equals compares it with the
            // held arguments.
            return _ViewEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ViewEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            // The hash comes from the framework arguments, consistent with Equals.
            return _ViewEventArgs.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.EventArgs AsEventArgs()
        {
            // Wraps the same held arguments as the base EventArgs type. This is the reverse of the
            // constructor that takes an EventArgs wrapper.
            return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_ViewEventArgs);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType() => (Type)(_ViewEventArgs.GetType());
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType() => (Type)base.GetType();
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap() => _ViewEventArgs;
        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_ViewEventArgs);
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_ViewEventArgs);
        #endregion IViewEventArgs implementation
    }
}
