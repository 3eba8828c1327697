/*
 * Adapts a framework service container so VallaRel callers can add and remove services by type.
 * Service instances arrive as plain objects or ClrObjects and are passed through
 * ClrUtils.UnwrapObject before reaching the container, and service types are cast to System.Type.
 * The callback overloads install a framework ServiceCreatorCallback. When the container asks for a
 * service, that callback wraps the container, converts the requested type, and returns what the
 * caller's callback produced. Where a promote flag is given, it passes straight through, and
 * AsIServiceProvider returns another wrapper over the same container.
 */
using System;
using System.ComponentModel.Design;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design
{
    public class IServiceContainer : IClrObject
    {
        private System.ComponentModel.Design.IServiceContainer _IServiceContainer;
        public IServiceContainer(System.ComponentModel.Design.IServiceContainer iServiceContainer)
        {
            _IServiceContainer = iServiceContainer;
        }
        public static implicit operator IServiceContainer(ClrObject rObject)
        {
            // A null ClrObject gives null; otherwise the unwrapped object is cast to the framework
            // container interface.
            if (rObject != null) return new IServiceContainer((System.ComponentModel.Design.IServiceContainer)ClrUtils.UnwrapObject(rObject)); return default(IServiceContainer);
        }
        public static implicit operator ClrObject(IServiceContainer iServiceContainer)
        {
            if (iServiceContainer != null) return ClrUtils.AsClrObject(iServiceContainer._IServiceContainer); return default(ClrObject);
        }

        internal System.ComponentModel.Design.IServiceContainer AsObject
        {
            get => _IServiceContainer;
        }
        #region IServiceContainer
        [System.Runtime.InteropServices.DispId(0)]
        public void AddService(Type serviceType, object serviceInstance)
        {
            // The container stores what UnwrapObject returns for the instance, not the object the
            // caller passed.
            _IServiceContainer.AddService((System.Type)serviceType,
(System.Object)VallaRel.Common.ClrUtils.UnwrapObject(serviceInstance));
        }
        [System.Runtime.InteropServices.DispId(1)]
        public void AddService(Type serviceType, ClrObject serviceInstance)
        {
            _IServiceContainer.AddService((System.Type)serviceType,
(System.Object)VallaRel.Common.ClrUtils.UnwrapObject(serviceInstance));
        }
        [System.Runtime.InteropServices.DispId(2)]
        public void AddService(Type serviceType, object serviceInstance, bool promote)
        {
            // Same as the two-argument form, with promote handed to the framework container
            // unchanged.
            _IServiceContainer.AddService((System.Type)serviceType,
(System.Object)VallaRel.Common.ClrUtils.UnwrapObject(serviceInstance), promote);
        }
        [System.Runtime.InteropServices.DispId(3)]
        public void AddService(Type serviceType, ClrObject serviceInstance, bool promote)
        {
            _IServiceContainer.AddService((System.Type)serviceType,
(System.Object)VallaRel.Common.ClrUtils.UnwrapObject(serviceInstance), promote);
        }
        [System.Runtime.InteropServices.DispId(4)]
        public void AddService(Type serviceType, VallaRel.ComponentModel.Design.ServiceCreatorCallback callback)
        {
            // A fresh adapter that captures callback is built on each call, and nothing is kept in
            // this wrapper. RemoveService finds the entry by type alone, so no mapping back to
            // callback is needed.
            _IServiceContainer.AddService((System.Type)serviceType, new System.ComponentModel.Design.ServiceCreatorCallback(
(System.ComponentModel.Design.IServiceContainer container, System.Type serviceType_) =>
{
    // Worked example: when the container requests type T, the lambda receives the container and T.
    // The caller's callback gets ClrUtils.Wrap of that container and (Type)T, and its result is
    // cast to System.Object and returned to the container. The lambda uses its own serviceType_,
    // the type being requested, not the outer serviceType.
    return (System.Object)callback(VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IServiceContainer>(container),
(Type)serviceType_);
}));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public void AddService(Type serviceType, VallaRel.ComponentModel.Design.ServiceCreatorCallback callback, bool promote)
        {
            // Same adapter as the overload above, with promote passed as the last argument.
            _IServiceContainer.AddService((System.Type)serviceType, new System.ComponentModel.Design.ServiceCreatorCallback(
(System.ComponentModel.Design.IServiceContainer container, System.Type serviceType_) =>
{
    return (System.Object)callback(VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IServiceContainer>(container),
(Type)serviceType_);
}), promote);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public void RemoveService(Type serviceType)
        {
            // Removal needs only the type; the instance or callback used on add is not required.
            _IServiceContainer.RemoveService((System.Type)serviceType);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public void RemoveService(Type serviceType, bool promote)
        {
            _IServiceContainer.RemoveService((System.Type)serviceType, promote);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IServiceProvider AsIServiceProvider()
        {
            // The same underlying container is wrapped again through ClrUtils.Wrap as the
            // IServiceProvider type named here, so no new container is created.
            return VallaRel.Common.ClrUtils.Wrap<IServiceProvider>(_IServiceContainer);
        }
        #endregion
        #region IObject
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            // Type of the wrapped container. GetWrappedType gives this wrapper's type from
            // base.GetType().
            return (Type)_IServiceContainer.GetType();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _IServiceContainer;
        }
        #endregion
        #region IClrObject
        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            // The pointer and the ClrObject are built from the underlying container, not from this
            // wrapper.
            return ClrUtils.AsPointer(_IServiceContainer);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IServiceContainer);
        }
        #endregion
    }
}
