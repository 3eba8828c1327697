/*
 * Wraps a framework EventHandlerService so that callers outside the CLR can reach it through
 * DispId-numbered members. Every member forwards to the one instance held in _EventHandlerService.
 * Incoming handlers and objects are unwrapped with ClrUtils before each call, and results go back
 * either raw or as a ClrObject. The implicit operators convert in both directions between the
 * wrapper, the framework service and ClrObject, and they turn null into null. EventHandlerChanged
 * subscriptions go through the shared ClrEventCallbacks.Instance registry, keyed by the event name
 * and the wrapped service.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace VallaRel.Windows.Forms.Design
{
    public class EventHandlerService: IClrObject
    {
        /// <summary>
        /// This is the single framework instance that every member forwards to. Two wrappers built
        /// from the same service therefore act on the same handler stack.
        /// </summary>
        private System.Windows.Forms.Design.EventHandlerService _EventHandlerService;
        public EventHandlerService (System.Windows.Forms.Design.EventHandlerService eventHandlerService)
        {
            _EventHandlerService = eventHandlerService;
        }
        public EventHandlerService (Control focusWnd)
        {
            // The focus window is cast to the framework Control type before the framework
            // constructor receives it.
            _EventHandlerService = new System.Windows.Forms.Design.EventHandlerService((System.Windows.Forms.Control)focusWnd);
        }
        public static implicit operator EventHandlerService(System.Windows.Forms.Design.EventHandlerService eventHandlerService)
        {
            if (eventHandlerService != null)
                return new EventHandlerService(eventHandlerService);
            return null;
        }
        public static implicit operator System.Windows.Forms.Design.EventHandlerService(EventHandlerService eventHandlerService)
        {
            if (eventHandlerService != null)
                return eventHandlerService._EventHandlerService;
            return null;
        }
        public static implicit operator EventHandlerService(ClrObject rObject)
        {
            if (!(rObject == null))
                return new EventHandlerService((System.Windows.Forms.Design.EventHandlerService) ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(EventHandlerService eventHandlerService)
        {
            if (eventHandlerService != null)
                return eventHandlerService._EventHandlerService.AsClrObject();
            return null;
        }

        [DispId(0)]
        public Control FocusWindow
        {
            get
            {
                return (Control) _EventHandlerService.FocusWindow;
            }
        }

        [DispId(1)]
        public void Add_EventHandlerChanged(EventHandler Event)
        {
            // A null Event is ignored. Otherwise a lambda is built that adapts the framework
            // EventArgs to this library's EventArgs. KeepHandler receives it together with the
            // event name, the wrapped service and Event, and the delegate KeepHandler returns is
            // what gets attached.
            if (Event != null)
                _EventHandlerService.EventHandlerChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EventHandlerChanged", _EventHandlerService, Event, delegate(object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs) e);
                });
        }

        [DispId(2)]
        public void Remove_EventHandlerChanged(EventHandler Event)
        {
            // The lambda built here is a different delegate object from the one built when adding.
            // What -= detaches is the delegate that TakeHandler returns, and removing a delegate
            // that is not attached leaves the event unchanged.
            if (Event != null)
                _EventHandlerService.EventHandlerChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EventHandlerChanged", _EventHandlerService, Event, delegate(object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs) e);
                });
        }

        [DispId(3)]
        public void Add_EventHandlerChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // No delegate is built in this class. The object and function pointers go to
            // ClrEventCallbacks under the event name and the wrapped service.
            ClrEventCallbacks.Instance.RegisterEventCallBack("EventHandlerChanged", _EventHandlerService, DelphiObject, FunctionPointer);
        }

        [DispId(4)]
        public void Remove_EventHandlerChanged(IntPtr FunctionPointer)
        {
            // Only the function pointer selects the registration to remove, so the object pointer
            // given at registration is not needed here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EventHandlerChanged", _EventHandlerService, FunctionPointer);
        }

        [DispId(5)]
        public void Add_EventHandlerChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EventHandlerChanged", _EventHandlerService, DelphiObject, ADelegate);
        }

        [DispId(6)]
        public void Remove_EventHandlerChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EventHandlerChanged", _EventHandlerService, ADelegate);
        }

        [DispId(7)]
        public object GetHandler(Type handlerType)
        {
            // The handler comes back as a plain object. GetHandler_ returns the same lookup
            // converted to a ClrObject.
            return _EventHandlerService.GetHandler((System.Type) handlerType);
        }

        [DispId(8)]
        public ClrObject GetHandler_(Type handlerType)
        {
            return _EventHandlerService.GetHandler((System.Type) handlerType).AsClrObject();
        }

        [DispId(9)]
        public void PopHandler(object handler)
        {
            // Both PushHandler and PopHandler pass their argument through ClrUtils.UnwrapObject,
            // so the framework stack holds underlying objects rather than wrappers.
            _EventHandlerService.PopHandler(ClrUtils.UnwrapObject(handler));
        }

        [DispId(10)]
        public void PopHandler(ClrObject handler)
        {
            _EventHandlerService.PopHandler(ClrUtils.UnwrapObject(handler));
        }

        [DispId(11)]
        public void PushHandler(object handler)
        {
            _EventHandlerService.PushHandler(ClrUtils.UnwrapObject(handler));
        }

        [DispId(12)]
        public void PushHandler(ClrObject handler)
        {
            _EventHandlerService.PushHandler(ClrUtils.UnwrapObject(handler));
        }

        [DispId(13)]
        public override string ToString()
        {
            return _EventHandlerService.ToString();
        }

        [DispId(14)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped and the wrapped service's Equals decides the result.
            // GetHashCode forwards the same way, which keeps hashing consistent with equality.
            return _EventHandlerService.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _EventHandlerService.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public override int GetHashCode()
        {
            return _EventHandlerService.GetHashCode();
        }

        [DispId(17)]
        public Type GetType()
        {
            // Reports the wrapped service's type, while GetWrappedType reports this wrapper's own
            // runtime type. This method hides object.GetType rather than overriding it, so a call
            // made through an object reference still yields the wrapper's type.
            return (Type) _EventHandlerService.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _EventHandlerService;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _EventHandlerService.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _EventHandlerService.AsClrObject();
        }

    }
}
