/*
 * Wraps a System.ComponentModel.IComponent so that its Site property and its Disposed event can be
 * reached through members with fixed dispatch numbers. Implicit conversions to and from ClrObject
 * let the wrapper pass through the ClrObject layer. All three pairs of Disposed methods route
 * through the shared ClrEventCallbacks.Instance, keyed by the event name "Disposed" and the inner
 * component. The wrapper shares its name with the interface it wraps, so the wrapped type is
 * always written fully qualified.
 */
using System;
using System.Web;
using System.ComponentModel;
using VallaRel.Common;
using VallaRel.IO;

namespace VallaRel.ComponentModel
{
    public class IComponent : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never reassigned; every member forwards to this
        /// instance.
        /// </summary>
        private System.ComponentModel.IComponent _IComponent;

        public IComponent(System.ComponentModel.IComponent iComponent)
        {
            _IComponent = iComponent;
        }

        /// <summary>
        /// A null ClrObject converts to null; otherwise the explicit cast throws
        /// InvalidCastException when the unwrapped object is not a
        /// System.ComponentModel.IComponent.
        /// </summary>
        public static implicit operator IComponent(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IComponent((System.ComponentModel.IComponent)rObject.UnwrapObject());
            }
            else return null;
        }

        /// <summary>
        /// Gives the inner component's ClrObject form, so converting a wrapper and then converting
        /// it back produces a new wrapper around the same component.
        /// </summary>
        public static implicit operator ClrObject(IComponent iComponent)
        {
            if (iComponent != null)
                return iComponent._IComponent.AsClrObject();
            else return null;
        }

        internal System.ComponentModel.IComponent AsObject { get { return _IComponent; } }

        [System.Runtime.InteropServices.DispId(0)]
        public ISite Site
        {
            get
            {
                // The inner ISite is returned wrapped in this library's ISite type.
                return _IComponent.Site.Wrap<ISite>();
            }
            set
            {
                // The caller's wrapped site is unwrapped before it is stored on the inner
                // component.
                _IComponent.Site = value.UnWrap<System.ComponentModel.ISite>();
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void Add_Disposed(EventHandler Event)
        {
            // A null handler is ignored. The delegate that is attached is the one KeepHandler
            // returns for this name, component and handler; the lambda passes sender and args on
            // unchanged.
            if (Event != null)
                _IComponent.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _IComponent, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void Remove_Disposed(EventHandler Event)
        {
            // ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this
            // handler, so this detaches it.
            if (Event != null)
                _IComponent.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _IComponent, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This form lets a caller outside the CLR supply an object pointer and a function
            // pointer in place of a managed EventHandler.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _IComponent, DelphiObject, FunctionPointer);            
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            // Removal takes only the function pointer, not the object pointer given at
            // registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _IComponent, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _IComponent, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _IComponent, ADelegate);
        }



        [System.Runtime.InteropServices.DispId(7)]
        public IDisposable AsIDisposable()
        {
            // This is a different typed view of the same inner component, not a copy.
            return _IComponent.Wrap<IDisposable>();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            return _IComponent.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            // Returns the raw inner component, bypassing the wrapper.
            return _IComponent;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IComponent);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IComponent);
        }
    }
}
