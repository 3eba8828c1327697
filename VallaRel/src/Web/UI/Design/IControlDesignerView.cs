/*
 * Wraps a framework IControlDesignerView for COM clients. Its ordinary members forward to the held
 * view, casting regions and rectangles between library and framework types. The ViewEvent
 * subscription comes in three add/remove pairs. The first records a managed adapter delegate in
 * the ClrEventCallbacks.Instance registry so it can be found again on removal. The other two
 * register a native function pointer or a Delegate. All three key on the string "ViewEvent" and
 * the held view, so an add and its remove must go through wrappers around the same view.
 */
using System;

namespace VallaRel.Web.UI.Design
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("E3C0365E-D4D1-4BC0-8391-394977A53129")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIControlDesignerView { }

    /// <summary>
    /// Event source interface with no members; the wrapper raises no COM events of its own.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("2B0C627E-3264-4601-AF43-7018856CF682")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIControlDesignerViewEvents { }

    /// <summary>
    /// Summary for IControlDesignerView
    /// </summary>
    [System.Runtime.InteropServices.Guid("29C642F3-E455-4BB9-9A4D-671BD82C05FC")]
    [System.Runtime.InteropServices.ProgId("VallaRel.BeldaTec_Interface_IControlDesignerView")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterfaceAttribute(typeof(VallaRel.Web.UI.Design.IIControlDesignerView))]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(VallaRel.Web.UI.Design.IIControlDesignerViewEvents))]
    public class IControlDesignerView : IClrObject
    {
        /// <summary>
        /// IControlDesignerView object
        /// </summary>
        private System.Web.UI.Design.IControlDesignerView _IControlDesignerView;

        /// <summary>
        /// IControlDesignerView
        /// </summary>
        /// <param name="iControlDesignerView">IControlDesignerView</param>
        public IControlDesignerView(System.Web.UI.Design.IControlDesignerView iControlDesignerView)
        {
            // The view is stored unchecked, so with a null view each forwarding member throws
            // NullReferenceException.
            _IControlDesignerView = iControlDesignerView;
        }
        #region IIControlDesignerView implementation
        /// <summary>
        /// Unwraps the ClrObject and casts its content to the framework view interface; null gives
        /// null.
        /// </summary>
        public static implicit operator IControlDesignerView(ClrObject rObject) => (rObject != (ClrObject)null) ? new IControlDesignerView((System.Web.UI.Design.IControlDesignerView)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : (IControlDesignerView)null;
        public static implicit operator ClrObject(IControlDesignerView iControlDesignerView) => (iControlDesignerView != null) ? VallaRel.Common.ClrUtils.AsClrObject(iControlDesignerView._IControlDesignerView) : (ClrObject)null;
        /// <summary>
        /// Internal access to the held view, which an implicit operator could not provide because
        /// the type is an interface.
        /// </summary>
        internal System.Web.UI.Design.IControlDesignerView AsObject => _IControlDesignerView;
        [System.Runtime.InteropServices.DispId(0)]
        public DesignerRegion ContainingRegion
        {
            get
            {
                // Casts the framework region to the library's DesignerRegion type.
                return (DesignerRegion)(_IControlDesignerView.ContainingRegion);
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ComponentModel.Design.IDesigner NamingContainerDesigner
        {
            get
            {
                // Uses Wrap rather than a cast because IDesigner is an interface type.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_IControlDesignerView.NamingContainerDesigner);
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool SupportsRegions
        {
            get
            {
                return _IControlDesignerView.SupportsRegions;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public void Add_ViewEvent(ViewEventHandler Event)
        {
            // A null handler is ignored, so adding null neither subscribes nor records anything in
            // the registry.
            if (Event != null)
            {
                // KeepHandler records the adapter lambda under the event name, the view and the
                // caller's handler, and returns the delegate that is subscribed to the framework
                // event.
                _IControlDesignerView.ViewEvent += ClrEventCallbacks.Instance.KeepHandler<System.Web.UI.Design.ViewEventHandler>("ViewEvent", _IControlDesignerView, Event, (sender, e) =>
                {
                    // The cast runs ViewEventArgs' implicit conversion, which builds a new wrapper
                    // for each event, or null when the framework passes null arguments.
                    Event.Invoke(sender, (ViewEventArgs)e);
                    return;
                });
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public void Remove_ViewEvent(ViewEventHandler Event)
        {
            // Removing null is a no-op, matching the add method.
            if (Event != null)
            {
                // The lambda built here is a new delegate instance on each call and would not
                // match the subscribed one on its own. Detachment therefore works only when
                // TakeHandler yields the delegate that KeepHandler returned for this name, view
                // and Event.
                _IControlDesignerView.ViewEvent -= ClrEventCallbacks.Instance.TakeHandler<System.Web.UI.Design.ViewEventHandler>("ViewEvent", _IControlDesignerView, Event, (sender, e) =>
                {
                    Event.Invoke(sender, (ViewEventArgs)e);
                    return;
                });
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public void Add_ViewEvent(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a native callback: FunctionPointer and DelphiObject are both recorded by
            // the registry against the event name and this view.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ViewEvent", _IControlDesignerView, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public void Remove_ViewEvent(IntPtr FunctionPointer)
        {
            // Removal names only FunctionPointer, so the pointer given at registration is what
            // identifies the callback; DelphiObject is not needed here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ViewEvent", _IControlDesignerView, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public void Add_ViewEvent(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration as the pointer overload, but the callback is supplied as a
            // Delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ViewEvent", _IControlDesignerView, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public void Remove_ViewEvent(Delegate ADelegate)
        {
            // The Delegate passed at registration is the key for removal.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ViewEvent", _IControlDesignerView, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Drawing.Rectangle GetBounds(DesignerRegion region)
        {
            // The library region is cast to its framework type, and the framework rectangle result
            // is cast back to the library's Rectangle.
            return (VallaRel.Drawing.Rectangle)(_IControlDesignerView.GetBounds((System.Web.UI.Design.DesignerRegion)region));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
        {
            // Converts the library rectangle to System.Drawing.Rectangle before the view
            // invalidates that area.
            _IControlDesignerView.Invalidate((System.Drawing.Rectangle)rectangle);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public void SetFlags(System.Web.UI.Design.ViewFlags viewFlags, bool setFlag)
        {
            // ViewFlags is the framework enum and passes through. setFlag chooses whether the
            // given flags are set or cleared.
            _IControlDesignerView.SetFlags(viewFlags, setFlag);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public void SetRegionContent(EditableDesignerRegion region, string content)
        {
            // Only an editable region is accepted, cast to its framework type along with the new
            // content string.
            _IControlDesignerView.SetRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Update()
        {
            _IControlDesignerView.Update();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public new Type GetType() => (Type)(_IControlDesignerView.GetType());
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType() => (Type)base.GetType();
        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap() => _IControlDesignerView;
        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_IControlDesignerView);
        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_IControlDesignerView);
        #endregion IIControlDesignerView implementation
    }
}
