/*
 * Adapts a framework designer event service. Two read-only properties wrap its results, and each
 * of its four events gets three pairs of add and remove methods. The pair that takes a VallaRel
 * handler builds an adapter delegate, attaches it to the service and records it in _eventHandlers
 * so the matching remove can find and detach it. The other two pairs pass a native object with a
 * function pointer, or a System.Delegate, to the shared ClrEventCallbacks.Instance and keep no
 * state here. A handler therefore has to be removed through the same kind of overload that added
 * it.
 */
using System;
using VallaRel.Common;
using System.ComponentModel.Design;

namespace VallaRel.ComponentModel.Design
{
    /// <summary>
    /// Dispatch ids run from 0 to 30 in declaration order: 0 and 1 for the properties, six per
    /// event starting at 2, then the IObject and IClrObject members.
    /// </summary>
    public class IDesignerEventService : IClrObject
    {
        /// <summary>
        /// Wrapped service; every adapter is attached to it and detached from it.
        /// </summary>
        private System.ComponentModel.Design.IDesignerEventService _IDesignerEventService;
        /// <summary>
        /// Maps (event name, caller's delegate) to the adapter delegate actually attached, so
        /// Remove can detach the same adapter instance. One entry per pair: adding the same
        /// delegate twice combines both adapters in the entry, and each remove detaches one.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<System.Tuple<string, System.Delegate>, System.Delegate> _eventHandlers =
            new System.Collections.Generic.Dictionary<System.Tuple<string, System.Delegate>, System.Delegate>();
        public IDesignerEventService(System.ComponentModel.Design.IDesignerEventService iDesignerEventService)
        {
            _IDesignerEventService = iDesignerEventService;
        }
        public static implicit operator IDesignerEventService(ClrObject rObject)
        {
            if (rObject != null) return new IDesignerEventService((System.ComponentModel.Design.IDesignerEventService)ClrUtils.UnwrapObject(rObject)); return default(IDesignerEventService);
        }
        public static implicit operator ClrObject(IDesignerEventService iDesignerEventService)
        {
            if (iDesignerEventService != null) return ClrUtils.AsClrObject(iDesignerEventService._IDesignerEventService); return default(ClrObject);
        }
        internal System.ComponentModel.Design.IDesignerEventService AsObject
        {
            get => _IDesignerEventService;
        }


        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ComponentModel.Design.IDesignerHost ActiveDesigner
        {
            get
            {
                // The framework host is wrapped through ClrUtils.Wrap on every read rather than
                // held by this wrapper.
                return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerHost>(_IDesignerEventService.ActiveDesigner);
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ComponentModel.Design.DesignerCollection Designers
        {
            get
            {
                // The framework collection is converted to the VallaRel DesignerCollection by an
                // explicit cast on every read.
                return (VallaRel.ComponentModel.Design.DesignerCollection)_IDesignerEventService.Designers;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public void Add_ActiveDesignerChanged(VallaRel.ComponentModel.Design.ActiveDesignerEventHandler Event)
        {
            // A null handler is ignored, as in the matching Remove, so nothing is attached or
            // recorded.
            if (Event != null)
            {
                // Each time the event fires, the adapter converts the framework event args to the
                // VallaRel wrapper by explicit cast and then calls the caller's handler. Each Add
                // builds a new adapter, and the service holds that adapter, never Event itself.
                System.ComponentModel.Design.ActiveDesignerEventHandler handler =
                (sender, e) =>
                {
                    Event((System.Object)sender, (VallaRel.ComponentModel.Design.ActiveDesignerEventArgs)e);
                };
                // Tuple equality compares the delegates with Delegate.Equals, so two separate
                // delegate instances for the same method and target share one entry.
                var key = System.Tuple.Create("ActiveDesignerChanged", (System.Delegate)Event);
                System.Delegate existing;
                // Worked example: adding handler D twice stores A1 and then Combine(A1, A2), and
                // the service holds both adapters. The first Remove detaches A2 and leaves A1 in
                // the entry; the second detaches A1 and drops the key.
                _eventHandlers[key] = _eventHandlers.TryGetValue(key, out existing) ? System.Delegate.Combine(existing, handler) : handler;
                _IDesignerEventService.ActiveDesignerChanged += handler;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public void Remove_ActiveDesignerChanged(VallaRel.ComponentModel.Design.ActiveDesignerEventHandler Event)
        {
            if (Event != null)
            {
                System.Delegate handler;
                var key = System.Tuple.Create("ActiveDesignerChanged", (System.Delegate)Event);
                // A handler that was never added, or is already fully removed, has no entry, so
                // the call does nothing.
                if (_eventHandlers.TryGetValue(key, out handler))
                {
                    System.Delegate[] list = handler.GetInvocationList();
                    // GetInvocationList returns adapters in the order they were combined, so the
                    // last element is the most recent one. It is cast back to the framework
                    // handler type so that -= can take it.
                    System.ComponentModel.Design.ActiveDesignerEventHandler last = (System.ComponentModel.Design.ActiveDesignerEventHandler)list[list.Length - 1];
                    _IDesignerEventService.ActiveDesignerChanged -= last;
                    // Only the last adapter is detached, and the key is dropped once none is
                    // left, which keeps the dictionary and the attached handlers matched.
                    if (list.Length > 1) _eventHandlers[key] = System.Delegate.Remove(handler, last); else _eventHandlers.Remove(key);
                }
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public void Add_ActiveDesignerChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event is named to ClrEventCallbacks by this string together with the underlying
            // service; nothing is recorded in _eventHandlers.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ActiveDesignerChanged", _IDesignerEventService, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public void Remove_ActiveDesignerChanged(IntPtr FunctionPointer)
        {
            // Removal passes only the function pointer; the object given on add is not supplied
            // here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ActiveDesignerChanged", _IDesignerEventService, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public void Add_ActiveDesignerChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Same registration as the pointer overload, but with a managed delegate as the
            // callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ActiveDesignerChanged", _IDesignerEventService, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public void Remove_ActiveDesignerChanged(System.Delegate ADelegate)
        {
            // The typed Remove_ActiveDesignerChanged above consults only _eventHandlers, so it
            // cannot undo a registration made through these overloads.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ActiveDesignerChanged", _IDesignerEventService, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public void Add_DesignerCreated(VallaRel.ComponentModel.Design.DesignerEventHandler Event)
        {
            if (Event != null)
            {
                // Same adapter bookkeeping as Add_ActiveDesignerChanged, but keyed under
                // "DesignerCreated". DesignerCreated and DesignerDisposed share the
                // DesignerEventHandler type, and the event name in the key keeps them apart. For
                // example, one delegate D added to both events gives the separate keys
                // ("DesignerCreated", D) and ("DesignerDisposed", D).
                System.ComponentModel.Design.DesignerEventHandler handler =
                (sender, e) =>
                {
                    Event((System.Object)sender, (VallaRel.ComponentModel.Design.DesignerEventArgs)e);
                };
                var key = System.Tuple.Create("DesignerCreated", (System.Delegate)Event);
                System.Delegate existing;
                _eventHandlers[key] = _eventHandlers.TryGetValue(key, out existing) ? System.Delegate.Combine(existing, handler) : handler;
                _IDesignerEventService.DesignerCreated += handler;
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public void Remove_DesignerCreated(VallaRel.ComponentModel.Design.DesignerEventHandler Event)
        {
            if (Event != null)
            {
                System.Delegate handler;
                var key = System.Tuple.Create("DesignerCreated", (System.Delegate)Event);
                // A missing key means nothing was added for this delegate on this event, so the
                // call does nothing.
                if (_eventHandlers.TryGetValue(key, out handler))
                {
                    System.Delegate[] list = handler.GetInvocationList();
                    System.ComponentModel.Design.DesignerEventHandler last = (System.ComponentModel.Design.DesignerEventHandler)list[list.Length - 1];
                    _IDesignerEventService.DesignerCreated -= last;
                    if (list.Length > 1) _eventHandlers[key] = System.Delegate.Remove(handler, last); else _eventHandlers.Remove(key);
                }
            }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void Add_DesignerCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Goes through ClrEventCallbacks like the ActiveDesignerChanged pointer and delegate
            // overloads, under the name "DesignerCreated".
            ClrEventCallbacks.Instance.RegisterEventCallBack("DesignerCreated", _IDesignerEventService, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public void Remove_DesignerCreated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DesignerCreated", _IDesignerEventService, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public void Add_DesignerCreated(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DesignerCreated", _IDesignerEventService, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_DesignerCreated(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DesignerCreated", _IDesignerEventService, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public void Add_DesignerDisposed(VallaRel.ComponentModel.Design.DesignerEventHandler Event)
        {
            if (Event != null)
            {
                // Adapter for DesignerDisposed; it converts args the same way as DesignerCreated
                // but is stored under its own key.
                System.ComponentModel.Design.DesignerEventHandler handler =
                (sender, e) =>
                {
                    Event((System.Object)sender, (VallaRel.ComponentModel.Design.DesignerEventArgs)e);
                };
                var key = System.Tuple.Create("DesignerDisposed", (System.Delegate)Event);
                System.Delegate existing;
                _eventHandlers[key] = _eventHandlers.TryGetValue(key, out existing) ? System.Delegate.Combine(existing, handler) : handler;
                _IDesignerEventService.DesignerDisposed += handler;
            }
        }
        [System.Runtime.InteropServices.DispId(15)]
        public void Remove_DesignerDisposed(VallaRel.ComponentModel.Design.DesignerEventHandler Event)
        {
            if (Event != null)
            {
                System.Delegate handler;
                var key = System.Tuple.Create("DesignerDisposed", (System.Delegate)Event);
                // The last adapter is detached first, so removes undo adds in reverse order for
                // the same key.
                if (_eventHandlers.TryGetValue(key, out handler))
                {
                    System.Delegate[] list = handler.GetInvocationList();
                    System.ComponentModel.Design.DesignerEventHandler last = (System.ComponentModel.Design.DesignerEventHandler)list[list.Length - 1];
                    _IDesignerEventService.DesignerDisposed -= last;
                    if (list.Length > 1) _eventHandlers[key] = System.Delegate.Remove(handler, last); else _eventHandlers.Remove(key);
                }
            }
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void Add_DesignerDisposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registered under "DesignerDisposed" in ClrEventCallbacks; the typed
            // Remove_DesignerDisposed does not see this registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DesignerDisposed", _IDesignerEventService, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Remove_DesignerDisposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DesignerDisposed", _IDesignerEventService, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Add_DesignerDisposed(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DesignerDisposed", _IDesignerEventService, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Remove_DesignerDisposed(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DesignerDisposed", _IDesignerEventService, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void Add_SelectionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The adapter here is a System.EventHandler. The args pass through a cast to
                // EventArgs before reaching the caller's EventHandler.
                System.EventHandler handler =
                (sender, e) =>
                {
                    Event((System.Object)sender, (EventArgs)e);
                };
                var key = System.Tuple.Create("SelectionChanged", (System.Delegate)Event);
                System.Delegate existing;
                _eventHandlers[key] = _eventHandlers.TryGetValue(key, out existing) ? System.Delegate.Combine(existing, handler) : handler;
                _IDesignerEventService.SelectionChanged += handler;
            }
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void Remove_SelectionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                System.Delegate handler;
                var key = System.Tuple.Create("SelectionChanged", (System.Delegate)Event);
                if (_eventHandlers.TryGetValue(key, out handler))
                {
                    System.Delegate[] list = handler.GetInvocationList();
                    // The cast to System.EventHandler matches the adapter type built in
                    // Add_SelectionChanged, so the -= finds the attached instance.
                    System.EventHandler last = (System.EventHandler)list[list.Length - 1];
                    _IDesignerEventService.SelectionChanged -= last;
                    if (list.Length > 1) _eventHandlers[key] = System.Delegate.Remove(handler, last); else _eventHandlers.Remove(key);
                }
            }
        }
        [System.Runtime.InteropServices.DispId(22)]
        public void Add_SelectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registered under "SelectionChanged" with the underlying service, outside
            // _eventHandlers.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionChanged", _IDesignerEventService, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(23)]
        public void Remove_SelectionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionChanged", _IDesignerEventService, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public void Add_SelectionChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionChanged", _IDesignerEventService, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public void Remove_SelectionChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionChanged", _IDesignerEventService, ADelegate);
        }
        #region IObject
        [System.Runtime.InteropServices.DispId(26)]
        public Type GetType()
        {
            // Returns the wrapped service's runtime type. GetWrappedType returns this wrapper's
            // own type through base.GetType().
            return (Type)_IDesignerEventService.GetType();
        }
        [System.Runtime.InteropServices.DispId(27)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(28)]
        public object Unwrap()
        {
            return _IDesignerEventService;
        }
        #endregion
        #region IClrObject
        [System.Runtime.InteropServices.DispId(29)]
        public IntPtr AsPointer()
        {
            // AsPointer and AsClrObject work on the underlying service, not on this wrapper.
            return ClrUtils.AsPointer(_IDesignerEventService);
        }
        [System.Runtime.InteropServices.DispId(30)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IDesignerEventService);
        }
        #endregion
    }
}
