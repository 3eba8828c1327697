/*
 * Wraps a System.ComponentModel.Design.ServiceContainer so that callers working with this
 * library's ClrObject and wrapper types can register, look up and remove services on it. Each
 * member forwards to the one framework instance held in the private field. Object and ClrObject
 * arguments pass through ClrUtils.UnwrapObject first, and creator callbacks get the framework
 * container wrapped before the caller's callback sees it. Implicit conversions move between this
 * wrapper, the framework class and ClrObject, and each maps null to null. DispId attributes give
 * every public member a fixed dispatch id for late-bound callers.
 */
using VallaRel.Common;
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design
{
    public class ServiceContainer : IClrObject
    {
        /// <summary>
        /// The one framework container that every member forwards to; it is set only in the
        /// constructors and never reassigned afterward.
        /// </summary>
        private System.ComponentModel.Design.ServiceContainer _ServiceContainer;

        public ServiceContainer(System.ComponentModel.Design.ServiceContainer serviceContainer)
        {
            // Keeps the given instance itself rather than a copy, so services added through this
            // wrapper are visible through any other reference to the same container.
            this._ServiceContainer = serviceContainer;
        }

        public ServiceContainer()
        {
            this._ServiceContainer = new System.ComponentModel.Design.ServiceContainer();
        }

        public ServiceContainer(IServiceProvider parentProvider)
        {
            // The parent provider is unwrapped to a System.IServiceProvider before the framework
            // container links to it. That parent is where promoted adds and removes go, and where
            // lookups fall back when this container has no entry.
            this._ServiceContainer = new System.ComponentModel.Design.ServiceContainer(ClrUtils.UnWrap<System.IServiceProvider>(parentProvider));
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so converting a null framework
        /// value never yields an object whose members would dereference a null field.
        /// </summary>
        public static implicit operator ServiceContainer(System.ComponentModel.Design.ServiceContainer serviceContainer)
        {
            if (serviceContainer != null)
            {
                return new ServiceContainer(serviceContainer);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.Design.ServiceContainer(ServiceContainer serviceContainer)
        {
            if (serviceContainer != null)
            {
                return serviceContainer._ServiceContainer;
            }
            return null;
        }

        /// <summary>
        /// Casts the unwrapped value to the framework type, so a ClrObject holding an object of
        /// another type throws InvalidCastException here.
        /// </summary>
        public static implicit operator ServiceContainer(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ServiceContainer((System.ComponentModel.Design.ServiceContainer)ClrUtils.UnwrapObject((ClrObject)rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ServiceContainer serviceContainer)
        {
            if (serviceContainer != null)
            {
                return ClrUtils.AsClrObject(serviceContainer._ServiceContainer);
            }
            return null;
        }

        /// <summary>
        /// Overloads 0 to 3 differ only in whether the instance arrives as object or ClrObject and
        /// whether promote is given; all of them unwrap the instance and hand it to the framework
        /// AddService. With promote true, the framework adds the service to the parent container
        /// instead when it can reach one.
        /// </summary>
        [DispId(0)]
        public void AddService(Type serviceType, object serviceInstance)
        {
            this._ServiceContainer.AddService((System.Type)serviceType, ClrUtils.UnwrapObject((object)serviceInstance));
        }

        [DispId(1)]
        public void AddService(Type serviceType, ClrObject serviceInstance)
        {
            this._ServiceContainer.AddService((System.Type)serviceType, ClrUtils.UnwrapObject((ClrObject)serviceInstance));
        }

        [DispId(2)]
        public void AddService(Type serviceType, object serviceInstance, bool promote)
        {
            this._ServiceContainer.AddService((System.Type)serviceType, ClrUtils.UnwrapObject((object)serviceInstance), promote);
        }

        [DispId(3)]
        public void AddService(Type serviceType, ClrObject serviceInstance, bool promote)
        {
            this._ServiceContainer.AddService((System.Type)serviceType, ClrUtils.UnwrapObject((ClrObject)serviceInstance), promote);
        }

        [DispId(4)]
        public void AddService(Type serviceType, ServiceCreatorCallback callback)
        {
            // The framework calls this adapter when the service is first requested. It wraps the
            // framework container for the caller's callback and returns the callback's result to
            // the framework unchanged.
            this._ServiceContainer.AddService((System.Type)serviceType, new System.ComponentModel.Design.ServiceCreatorCallback((System.ComponentModel.Design.IServiceContainer container, System.Type serviceType_) =>
            {
                return callback.Invoke(ClrUtils.Wrap<IServiceContainer>(container), (Type)serviceType_);
            }
            ));
        }

        [DispId(5)]
        public void AddService(Type serviceType, ServiceCreatorCallback callback, bool promote)
        {
            // Same adapter as the overload above, with promote passed through so that the
            // registration can land in the parent container.
            this._ServiceContainer.AddService((System.Type)serviceType, new System.ComponentModel.Design.ServiceCreatorCallback((System.ComponentModel.Design.IServiceContainer container, System.Type serviceType_) =>
            {
                return callback.Invoke(ClrUtils.Wrap<IServiceContainer>(container), (Type)serviceType_);
            }
            ), promote);
        }

        [DispId(6)]
        public void Dispose()
        {
            // Disposes the shared framework container, which affects every other wrapper or
            // reference that holds the same instance.
            this._ServiceContainer.Dispose();
        }

        [DispId(7)]
        public object GetService(Type serviceType)
        {
            // Returns the framework result as is, while GetService_ below hands the same lookup
            // result to ClrUtils.AsClrObject for callers that work in ClrObject form.
            return this._ServiceContainer.GetService((System.Type)serviceType);
        }

        [DispId(8)]
        public ClrObject GetService_(Type serviceType)
        {
            return ClrUtils.AsClrObject(this._ServiceContainer.GetService((System.Type)serviceType));
        }

        [DispId(9)]
        public void RemoveService(Type serviceType)
        {
            this._ServiceContainer.RemoveService((System.Type)serviceType);
        }

        [DispId(10)]
        public void RemoveService(Type serviceType, bool promote)
        {
            this._ServiceContainer.RemoveService((System.Type)serviceType, promote);
        }

        [DispId(11)]
        public override string ToString()
        {

            return this._ServiceContainer.ToString();
        }

        [DispId(12)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the framework object's own Equals decides.
            // GetHashCode forwards the same way, so equality results and hash codes come from the
            // same object.
            return this._ServiceContainer.Equals(ClrUtils.UnwrapObject((object)obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return this._ServiceContainer.Equals(ClrUtils.UnwrapObject((ClrObject)obj));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return this._ServiceContainer.GetHashCode();
        }

        [DispId(15)]
        public IServiceContainer AsIServiceContainer()
        {
            return ClrUtils.Wrap<IServiceContainer>(this._ServiceContainer);
        }

        [DispId(16)]
        public IServiceProvider AsIServiceProvider()
        {
            return ClrUtils.Wrap<IServiceProvider>(this._ServiceContainer);
        }

        [DispId(17)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._ServiceContainer);
        }

        /// <summary>
        /// Hides object.GetType with new. A call through a ServiceContainer-typed reference reports
        /// the framework type, but a call through an object-typed reference still reaches
        /// object.GetType and reports this wrapper class.
        /// </summary>
        [DispId(18)]
        public new Type GetType()
        {
            return this._ServiceContainer.GetType();
        }

        [DispId(19)]
        public Type GetWrappedType()
        {
            // base.GetType here returns this wrapper class's own runtime type, the opposite of
            // GetType above.
            return base.GetType();
        }

        [DispId(20)]
        public object Unwrap()
        {
            return this._ServiceContainer;
        }

        [DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ServiceContainer);
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ServiceContainer);
        }
    }

}
