using System;
using System.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design
{
    /// <summary>
    /// Wraps a System.ComponentModel.Design.IComponentChangeService so a native host can subscribe
    /// to its events and raise change notifications. Each event has three add/remove pairs: one for
    /// a managed handler of this library's delegate type, one for a native function pointer, and
    /// one for a delegate paired with a host object pointer.
    /// </summary>
    public class IComponentChangeService : IClrObject
    {
        private System.ComponentModel.Design.IComponentChangeService _IComponentChangeService;
        /// <summary>
        /// Maps an event name plus the caller's handler to the framework-typed delegate actually
        /// attached to the service. Removal needs this map because the wrapper lambda is a new
        /// delegate each time, so removing by the caller's handler alone would never match.
        /// </summary>
        private readonly Dictionary<Tuple<string, System.Delegate>, System.Delegate> _handlers = new Dictionary<Tuple<string, System.Delegate>, System.Delegate>();

        public IComponentChangeService(System.ComponentModel.Design.IComponentChangeService iComponentChangeService)
        {
            _IComponentChangeService = iComponentChangeService;
        }

        #region Implicits
        /// <summary>
        /// A null ClrObject converts to null rather than a wrapper around null. A non-null one must
        /// unwrap to an object implementing the framework interface, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator IComponentChangeService (ClrObject rObject)
        {
            return rObject == null ? null : new IComponentChangeService((System.ComponentModel.Design.IComponentChangeService)ClrUtils.UnwrapObject(rObject));
        }
        /// <summary>
        /// Converts back to the wrapped framework object, not to this wrapper, so the host always
        /// sees the underlying service.
        /// </summary>
        public static implicit operator ClrObject (IComponentChangeService iComponentChangeService)
        {
            return iComponentChangeService == null ? null : ClrUtils.AsClrObject(iComponentChangeService._IComponentChangeService);
        }
        internal System.ComponentModel.Design.IComponentChangeService AsObject {
            get { return _IComponentChangeService; }
        }
        #endregion

        /// <summary>
        /// Records the wrapper under (eventName, Event) and hands it back so the caller can attach
        /// it in the same expression. A second add with the same key combines the wrappers in
        /// that entry, so each one can later be detached.
        /// </summary>
        private T StoreHandler<T>(string eventName, System.Delegate Event, T handler) where T : class
        {
            var key = System.Tuple.Create(eventName, Event);
            System.Delegate existing;
            _handlers[key] = _handlers.TryGetValue(key, out existing) ? System.Delegate.Combine(existing, handler as System.Delegate) : handler as System.Delegate;
            return handler;
        }

        /// <summary>
        /// Returns null when nothing was stored for the key. Otherwise it returns only the last
        /// stored wrapper, and drops the entry once none is left, so one add pairs with exactly
        /// one remove. Detaching a null delegate from an event is a no-op, so an unmatched remove
        /// changes nothing.
        /// </summary>
        private T TakeHandler<T>(string eventName, System.Delegate Event) where T : class
        {
            var key = System.Tuple.Create(eventName, Event);
            System.Delegate handler;
            // Tuple equality compares the event name by value and the delegate with
            // Delegate.Equals. The same target and method therefore find the entry even through a
            // different delegate instance.
            if (!_handlers.TryGetValue(key, out handler))
                return null;
            System.Delegate[] list = handler.GetInvocationList();
            System.Delegate last = list[list.Length - 1];
            if (list.Length > 1) _handlers[key] = System.Delegate.Remove(handler, last); else _handlers.Remove(key);
            return last as T;
        }


        /// <summary>
        /// The DispId values number the members in declaration order and form the dispatch contract
        /// with the host. Reordering or inserting members shifts these numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void Add_ComponentAdded(ComponentEventHandler Event)
        {
            // A null handler is ignored, so nothing is stored and nothing is attached.
            if (Event != null)
                _IComponentChangeService.ComponentAdded += StoreHandler("ComponentAdded", Event, new System.ComponentModel.Design.ComponentEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void Remove_ComponentAdded(ComponentEventHandler Event)
        {
            // Must pass the same handler instance, or an equal delegate, that was given to
            // Add_ComponentAdded; otherwise the lookup misses and the subscription remains.
            if (Event != null)
                _IComponentChangeService.ComponentAdded -= TakeHandler<System.ComponentModel.Design.ComponentEventHandler>("ComponentAdded", Event);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void Add_ComponentAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native subscription: the host object pointer and function pointer are handed to
            // ClrEventCallbacks, which does its own bookkeeping for this service and event name,
            // outside _handlers.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentAdded", _IComponentChangeService, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void Remove_ComponentAdded(IntPtr FunctionPointer)
        {
            // Only the function pointer identifies the registration to remove, so it must match
            // the one passed when adding.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentAdded", _IComponentChangeService, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void Add_ComponentAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate variant of the native registration; the same ADelegate instance is the key
            // for the matching remove.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentAdded", _IComponentChangeService, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void Remove_ComponentAdded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentAdded", _IComponentChangeService, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public void Add_ComponentAdding(ComponentEventHandler Event)
        {
            if (Event != null)
                _IComponentChangeService.ComponentAdding += StoreHandler("ComponentAdding", Event, new System.ComponentModel.Design.ComponentEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void Remove_ComponentAdding(ComponentEventHandler Event)
        {
            if (Event != null)
                _IComponentChangeService.ComponentAdding -= TakeHandler<System.ComponentModel.Design.ComponentEventHandler>("ComponentAdding", Event);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void Add_ComponentAdding(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentAdding", _IComponentChangeService, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Remove_ComponentAdding(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentAdding", _IComponentChangeService, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Add_ComponentAdding(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentAdding", _IComponentChangeService, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Remove_ComponentAdding(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentAdding", _IComponentChangeService, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public void Add_ComponentChanged(ComponentChangedEventHandler Event)
        {
            if (Event != null)
                _IComponentChangeService.ComponentChanged += StoreHandler("ComponentChanged", Event, new System.ComponentModel.Design.ComponentChangedEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_ComponentChanged(ComponentChangedEventHandler Event)
        {
            if (Event != null)
                _IComponentChangeService.ComponentChanged -= TakeHandler<System.ComponentModel.Design.ComponentChangedEventHandler>("ComponentChanged", Event);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void Add_ComponentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentChanged", _IComponentChangeService, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void Remove_ComponentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentChanged", _IComponentChangeService, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Add_ComponentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentChanged", _IComponentChangeService, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Remove_ComponentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentChanged", _IComponentChangeService, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Add_ComponentChanging(ComponentChangingEventHandler Event)
        {
            if (Event != null)
                _IComponentChangeService.ComponentChanging += StoreHandler("ComponentChanging", Event, new System.ComponentModel.Design.ComponentChangingEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Remove_ComponentChanging(ComponentChangingEventHandler Event)
        {
            if (Event != null)
                _IComponentChangeService.ComponentChanging -= TakeHandler<System.ComponentModel.Design.ComponentChangingEventHandler>("ComponentChanging", Event);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void Add_ComponentChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentChanging", _IComponentChangeService, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void Remove_ComponentChanging(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentChanging", _IComponentChangeService, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void Add_ComponentChanging(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentChanging", _IComponentChangeService, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void Remove_ComponentChanging(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentChanging", _IComponentChangeService, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public void Add_ComponentRemoved(ComponentEventHandler Event)
        {
            if (Event != null)
                _IComponentChangeService.ComponentRemoved += StoreHandler("ComponentRemoved", Event, new System.ComponentModel.Design.ComponentEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void Remove_ComponentRemoved(ComponentEventHandler Event)
        {
            if (Event != null)
                _IComponentChangeService.ComponentRemoved -= TakeHandler<System.ComponentModel.Design.ComponentEventHandler>("ComponentRemoved", Event);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void Add_ComponentRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentRemoved", _IComponentChangeService, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void Remove_ComponentRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentRemoved", _IComponentChangeService, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public void Add_ComponentRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentRemoved", _IComponentChangeService, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public void Remove_ComponentRemoved(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentRemoved", _IComponentChangeService, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(30)]
        public void Add_ComponentRemoving(ComponentEventHandler Event)
        {
            if (Event != null)
                _IComponentChangeService.ComponentRemoving += StoreHandler("ComponentRemoving", Event, new System.ComponentModel.Design.ComponentEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(31)]
        public void Remove_ComponentRemoving(ComponentEventHandler Event)
        {
            if (Event != null)
                _IComponentChangeService.ComponentRemoving -= TakeHandler<System.ComponentModel.Design.ComponentEventHandler>("ComponentRemoving", Event);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public void Add_ComponentRemoving(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentRemoving", _IComponentChangeService, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public void Remove_ComponentRemoving(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentRemoving", _IComponentChangeService, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public void Add_ComponentRemoving(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentRemoving", _IComponentChangeService, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public void Remove_ComponentRemoving(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentRemoving", _IComponentChangeService, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(36)]
        public void Add_ComponentRename(ComponentRenameEventHandler Event)
        {
            if (Event != null)
                _IComponentChangeService.ComponentRename += StoreHandler("ComponentRename", Event, new System.ComponentModel.Design.ComponentRenameEventHandler((sender, e) => Event(sender, e)));
        }

        [System.Runtime.InteropServices.DispId(37)]
        public void Remove_ComponentRename(ComponentRenameEventHandler Event)
        {
            if (Event != null)
                _IComponentChangeService.ComponentRename -= TakeHandler<System.ComponentModel.Design.ComponentRenameEventHandler>("ComponentRename", Event);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public void Add_ComponentRename(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentRename", _IComponentChangeService, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public void Remove_ComponentRename(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentRename", _IComponentChangeService, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public void Add_ComponentRename(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentRename", _IComponentChangeService, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Remove_ComponentRename(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentRename", _IComponentChangeService, ADelegate);
        }
        /// <summary>
        /// Notifies the change service that a change has occurred to a component in a component tray or the design surface.
        /// </summary>
        /// <param name="component">The component that was changed.</param>
        /// <param name="member">A <see cref="T:System.ComponentModel.MemberDescriptor" /> that indicates the member on the component that was changed, or null if it is unknown which member of the component is being changed.</param>
        /// <param name="oldValue">The old value of the member, or null if you do not have this information.</param>
        /// <param name="newValue">The new value of the member, or null if you do not have this information.</param>
        [System.Runtime.InteropServices.DispId(42)]
        public void OnComponentChanged(object component, MemberDescriptor member, object oldValue, object newValue)
        {
            // Host-side arguments may arrive as wrapped objects, so each one is unwrapped before
            // it reaches the framework service and its listeners see the real objects. The member
            // descriptor is passed through unchanged.
            _IComponentChangeService.OnComponentChanged(ClrUtils.UnwrapObject(component), member, ClrUtils.UnwrapObject(oldValue), ClrUtils.UnwrapObject(newValue));
        }


        /// <summary>
        /// Notifies the change service that a change has occurred to a component in a component tray or the design surface.
        /// </summary>
        /// <param name="component">The component that was changed.</param>
        /// <param name="member">A <see cref="T:System.ComponentModel.MemberDescriptor" /> that indicates the member on the component that was changed, or null if it is unknown which member of the component is being changed.</param>
        /// <param name="oldValue">The old value of the member, or null if you do not have this information.</param>
        /// <param name="newValue">The new value of the member, or null if you do not have this information.</param>
        [System.Runtime.InteropServices.DispId(43)]
        public void OnComponentChanged(ClrObject component, MemberDescriptor member, ClrObject oldValue, ClrObject newValue)
        {
            // Overload for ClrObject arguments; null old or new values are allowed, meaning the
            // value is not known.
            _IComponentChangeService.OnComponentChanged(ClrUtils.UnwrapObject(component), member, ClrUtils.UnwrapObject(oldValue), ClrUtils.UnwrapObject(newValue));
        }


        /// <summary>
        /// Notifies the change service that a change is about to occur to a component in a component tray or the design surface.
        /// </summary>
        /// <param name="component">The component that is going to be changed.</param>
        /// <param name="member">A <see cref="T:System.ComponentModel.MemberDescriptor" /> that indicates the member on the component that is about to be changed, or null if it is unknown which member of the component is being changed.</param>
        [System.Runtime.InteropServices.DispId(44)]
        public void OnComponentChanging(object component, MemberDescriptor member)
        {
            // The framework service may throw to veto a change, and that exception propagates to
            // the host unchanged.
            _IComponentChangeService.OnComponentChanging(ClrUtils.UnwrapObject(component), member);
        }


        /// <summary>
        /// Notifies the change service that a change is about to occur to a component in a component tray or the design surface.
        /// </summary>
        /// <param name="component">The component that is going to be changed.</param>
        /// <param name="member">A <see cref="T:System.ComponentModel.MemberDescriptor" /> that indicates the member on the component that is about to be changed, or null if it is unknown which member of the component is being changed.</param>
        [System.Runtime.InteropServices.DispId(45)]
        public void OnComponentChanging(ClrObject component, MemberDescriptor member)
        {
            _IComponentChangeService.OnComponentChanging(ClrUtils.UnwrapObject(component), member);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public Type GetType()
        {
            return _IComponentChangeService.GetType();
        }

        [System.Runtime.InteropServices.DispId(47)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(48)]
        public object Unwrap()
        {
            return _IComponentChangeService;
        }

        [System.Runtime.InteropServices.DispId(49)]
        public IntPtr AsPointer()
        {
            // Pointer to the wrapped framework object, not to the wrapper, so the host can hand it
            // back through other wrappers.
            return ClrUtils.AsPointer(_IComponentChangeService);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IComponentChangeService);
        }
    }
}
