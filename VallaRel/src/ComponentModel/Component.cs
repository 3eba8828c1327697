/*
 * Wraps a System.ComponentModel.Component so a caller that binds by dispatch ID can use it, with
 * each member forwarding to the one wrapped instance. Implicit operators convert between the
 * wrapper, the raw component and ClrObject, and map null to null in every direction. Managed
 * Disposed handlers are wrapped in adapter delegates and recorded in a table shared by every
 * wrapper of the same component, so a later Remove_Disposed can find the exact delegate to detach.
 * Pointer and delegate overloads skip that table and register through ClrEventCallbacks instead.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Web.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    public class Component : IClrObject
    {
        private System.ComponentModel.Component _Component;

        /// <summary>
        /// Keyed by the raw component, not by the wrapper, because the conversions build a new
        /// wrapper on each call; the list lives as long as that component. Each entry pairs the
        /// caller's handler with the adapter actually subscribed to Disposed.
        /// </summary>
        private static readonly ConditionalWeakTable<System.ComponentModel.Component, List<KeyValuePair<VallaRel.EventHandler, System.EventHandler>>> _DisposedHandlers =
            new ConditionalWeakTable<System.ComponentModel.Component, List<KeyValuePair<VallaRel.EventHandler, System.EventHandler>>>();

        #region constructors and cast overloads
        /// <summary>
        /// A null component is stored as is, and any later member that reads _Component then throws
        /// NullReferenceException.
        /// </summary>
        public Component(System.ComponentModel.Component component)
        {
            _Component = component;
        }

        public Component()
        {
            _Component = new System.ComponentModel.Component();
        }

        /// <summary>
        /// Each conversion allocates a fresh wrapper, so two wrappers may share one component;
        /// Equals and GetHashCode compare the wrapped object.
        /// </summary>
        public static implicit operator Component(System.ComponentModel.Component component)
        {
            if (component != null)
                return new Component(component);
            else
                return null;
        }
        public static implicit operator System.ComponentModel.Component(Component component)
        {
            if (component != null)
                return component._Component;
            else
                return null;
        }
        public static implicit operator Component(ClrObject rObject)
        {
            // The unwrapped value is cast directly, so a ClrObject holding a non-Component throws
            // InvalidCastException.
            if (rObject != (ClrObject)null)
                return new Component((System.ComponentModel.Component)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(Component component)
        {
            if (component != null)
                return ClrUtils.AsClrObject(component._Component);
            else
                return null;
        }
        #endregion  //constructors and cast overloads

        [DispId(0)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_Component.Site);
            }
            set
            {
                _Component.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        [DispId(1)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_Component.Container);
            }
        }

        [DispId(2)]
        public void Add_Disposed(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                // The adapter is the delegate the event really holds; removal needs this same
                // instance back, which is why it is recorded.
                System.EventHandler handler = (sender, e) => Event.Invoke(sender, (EventArgs)e);
                var handlers = _DisposedHandlers.GetOrCreateValue(_Component);
                // The list is shared by all wrappers of this component, so changes to it are made
                // under a lock on the list itself.
                lock (handlers)
                    handlers.Add(new KeyValuePair<VallaRel.EventHandler, System.EventHandler>(Event, handler));
                _Component.Disposed += handler;
            }
        }

        [DispId(3)]
        public void Remove_Disposed(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                var handlers = _DisposedHandlers.GetOrCreateValue(_Component);
                System.EventHandler handler = null;
                lock (handlers)
                {
                    // Searching from the end removes the newest pairing, one per call. Example:
                    // adding handler h twice makes two entries; one Remove_Disposed(h) drops one
                    // of them, so Disposed still calls h once.
                    int index = handlers.FindLastIndex(p => object.Equals(p.Key, Event));
                    if (index >= 0)
                    {
                        handler = handlers[index].Value;
                        handlers.RemoveAt(index);
                    }
                }
                // A handler that was never added, or has already been removed, finds no entry and
                // leaves the event as it is.
                if (handler != null)
                    _Component.Disposed -= handler;
            }
        }

        [DispId(4)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registered under the event name and the wrapped component, so these calls do not use
            // _DisposedHandlers.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Component, DelphiObject, FunctionPointer);
        }

        [DispId(5)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Component, FunctionPointer);
        }

        [DispId(6)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Component, DelphiObject, ADelegate);
        }

        [DispId(7)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Component, ADelegate);
        }

        [DispId(8)]
        public void Dispose()
        {
            _Component.Dispose();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _Component.ToString();
        }

        [DispId(10)]
        public object GetLifetimeService()
        {
            return _Component.GetLifetimeService();
        }

        [DispId(11)]
        public VallaRel.ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_Component.GetLifetimeService());
        }

        [DispId(12)]
        public object InitializeLifetimeService()
        {
            return _Component.InitializeLifetimeService();
        }

        [DispId(13)]
        public VallaRel.ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_Component.InitializeLifetimeService());
        }

        [DispId(14)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)_Component.CreateObjRef((System.Type)requestedType);
        }

        #region IObject
        [DispId(15)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets a wrapper compare equal to another wrapper or to the
            // raw component around the same object.
            return _Component.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _Component.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(17)]
        public override int GetHashCode()
        {
            return _Component.GetHashCode();
        }
        #endregion  //IObject

        [DispId(18)]
        public VallaRel.MarshalByRefObject AsMarshalByRefObject()
        {
            return ClrUtils.Wrap<VallaRel.MarshalByRefObject>(_Component);
        }

        [DispId(19)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_Component);
        }

        [DispId(20)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<VallaRel.IDisposable>(_Component);
        }

        #region IClrObject
        [DispId(21)]
        public VallaRel.Type GetType()
        {
            // Hides Object.GetType and reports the wrapped component's runtime type, while
            // GetWrappedType reports the wrapper's own type through base.GetType.
            return (VallaRel.Type)_Component.GetType();
        }

        [DispId(22)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        [DispId(23)]
        public object Unwrap()
        {
            return _Component;
        }

        [DispId(24)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Component);
        }

        [DispId(25)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Component);
        }
        #endregion  //IClrObject
    }
}
