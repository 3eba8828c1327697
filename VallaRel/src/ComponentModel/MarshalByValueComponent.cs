/*
 * Wraps a System.ComponentModel.MarshalByValueComponent so that late-bound callers can reach it
 * through fixed dispatch ids. Every member forwards to the single wrapped instance and converts
 * arguments and results with ClrUtils helpers. Implicit operators move between the wrapper, the
 * framework type and VallaRel.ClrObject, and each of them maps null to null. Disposed
 * subscriptions go through the shared ClrEventCallbacks registry, keyed by the event name and the
 * wrapped component, so each removal must pass the same handler, pointer or delegate that was
 * added.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using VallaRel.Reflection;
using System.Runtime.Versioning;
using VallaRel.Common;

// ReSharper disable once InconsistentNaming
// ReSharper disable once CheckNamespace
namespace VallaRel.ComponentModel
{
    public class MarshalByValueComponent : IClrObject
    {
        /// <summary>
        /// Every member forwards to this one instance, and nothing reassigns it after construction.
        /// No member checks it for null, so a wrapper built around null throws a
        /// NullReferenceException on first use.
        /// </summary>
        private System.ComponentModel.MarshalByValueComponent _MarshalByValueComponent;

        public MarshalByValueComponent(System.ComponentModel.MarshalByValueComponent marshalByValueComponent)
        {
            this._MarshalByValueComponent = marshalByValueComponent;
        }

        public MarshalByValueComponent()
        {
            this._MarshalByValueComponent = new System.ComponentModel.MarshalByValueComponent();
        }

        public static implicit operator MarshalByValueComponent(System.ComponentModel.MarshalByValueComponent marshalByValueComponent)
        {
            // Null maps to null rather than to a wrapper around null, so callers can test the
            // converted result directly.
            return marshalByValueComponent != null ? new MarshalByValueComponent(marshalByValueComponent) : null;
        }

        public static implicit operator System.ComponentModel.MarshalByValueComponent(MarshalByValueComponent marshalByValueComponent)
        {
            return marshalByValueComponent?._MarshalByValueComponent;
        }

        public static implicit operator MarshalByValueComponent(VallaRel.ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject that holds some other type
            // fails here with InvalidCastException.
            return rObject != null ? new MarshalByValueComponent((System.ComponentModel.MarshalByValueComponent)Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator VallaRel.ClrObject(MarshalByValueComponent marshalByValueComponent)
        {
            return marshalByValueComponent != null ? Common.ClrUtils.AsClrObject(marshalByValueComponent._MarshalByValueComponent) : null;
        }

        /// <summary>
        /// DispId values are the numbers that late-bound COM clients use to call members, so
        /// renumbering them breaks clients that bind by id.
        /// </summary>
        [DispId(0)]
        public VallaRel.ComponentModel.ISite Site
        {
            get { return Common.ClrUtils.Wrap<ISite>(this._MarshalByValueComponent.Site); }
            // Converts the VallaRel ISite back to the framework interface before storing it on the
            // wrapped component.
            set { this._MarshalByValueComponent.Site = Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }
        [DispId(1)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get { return Common.ClrUtils.Wrap<IContainer>(this._MarshalByValueComponent.Container); }
        }
        [DispId(2)]
        public bool DesignMode
        {
            get { return this._MarshalByValueComponent.DesignMode; }
        }
        [DispId(3)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored. KeepHandler gets the event name, the wrapped
                // component and the caller's handler. The delegate it returns is what gets
                // subscribed, which is not necessarily the lambda built here.
                this._MarshalByValueComponent.Disposed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._MarshalByValueComponent, Event, ((sender, e) => { Event(sender, e); }));
            }
        }
        [DispId(4)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // The lambda built here is a new delegate instance and is not equal to the one
                // added earlier. So -= only detaches a handler when TakeHandler returns the
                // delegate that KeepHandler handed out for the same name, component and handler.
                this._MarshalByValueComponent.Disposed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._MarshalByValueComponent, Event, ((sender, e) => { Event(sender, e); }));
            }
        }

        [DispId(5)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a raw function pointer instead of a managed handler. Removal is keyed only
            // by that pointer, so Remove_Disposed must receive the same FunctionPointer value.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _MarshalByValueComponent, DelphiObject, FunctionPointer);
        }

        [DispId(6)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _MarshalByValueComponent, FunctionPointer);
        }

        [DispId(7)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration as the pointer overload, but with a managed delegate.
            // Remove_Disposed(Delegate) must receive that same delegate to undo it.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _MarshalByValueComponent, DelphiObject, ADelegate);
        }

        [DispId(8)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _MarshalByValueComponent, ADelegate);
        }

        [DispId(9)]
        public void Dispose()
        {
            this._MarshalByValueComponent.Dispose();
        }
        [DispId(10)]
        public object GetService(Type service)
        {
            return this._MarshalByValueComponent.GetService(service);
        }
        [DispId(11)]
        public VallaRel.ClrObject GetService_(Type service)
        {
            return Common.ClrUtils.AsClrObject(this._MarshalByValueComponent.GetService(service));
        }
        [DispId(12)]
        // ReSharper disable once RedundantOverridenMember
        public override string ToString()
        {
            return this._MarshalByValueComponent.ToString();
        }
        [DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject first. Comparing against
            // another wrapper or a ClrObject therefore uses the wrapped component's own Equals on
            // the underlying objects.
            return this._MarshalByValueComponent.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(14)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._MarshalByValueComponent.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        // ReSharper disable once RedundantOverridenMember
        public override int GetHashCode()
        {
            // Delegates to the wrapped instance so that the hash stays consistent with both Equals
            // overloads, which also compare wrapped objects.
            return this._MarshalByValueComponent.GetHashCode();
        }

        [DispId(16)]
        public IComponent AsIComponent()
        {
            // Each As method hands the same wrapped instance to ClrUtils.Wrap, typed as a
            // different interface that the component implements.
            return Common.ClrUtils.Wrap<IComponent>(this._MarshalByValueComponent);
        }
        [DispId(17)]
        public IDisposable AsIDisposable()
        {
            return Common.ClrUtils.Wrap<IDisposable>(this._MarshalByValueComponent);
        }
        [DispId(18)]
        public IServiceProvider AsIServiceProvider()
        {
            return Common.ClrUtils.Wrap<IServiceProvider>(this._MarshalByValueComponent);
        }

        [DispId(19)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the type of the wrapped framework object.
            // GetWrappedType below returns this wrapper's own type through base.GetType.
            return this._MarshalByValueComponent.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            return this._MarshalByValueComponent;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(this._MarshalByValueComponent);
        }

        [DispId(23)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(this._MarshalByValueComponent);
        }

    }
}
