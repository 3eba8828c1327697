/*
 * Wraps a WCF IInstanceProvider so a host can ask for and give back service instances by dispatch
 * id. Each GetInstance form forwards to the wrapped provider and returns the instance either as a
 * plain object or as a ClrObject handle. Each ReleaseInstance form unwraps what the host passes
 * back before forwarding, so an instance from either GetInstance form can be released.
 */
using System;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;

using VallaRel.Common;

namespace VallaRel.ServiceModel.Dispatcher
{
    /// <summary>
    /// Wraps a WCF IInstanceProvider; each GetInstance has a plain object form and a ClrObject
    /// form, named with a trailing underscore because overloads cannot differ only by return type.
    /// </summary>
    public class IInstanceProvider : IClrObject
    {
        /// <summary>
        /// A null ClrObject yields null; if the unwrapped object does not implement
        /// IInstanceProvider the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator IInstanceProvider(ClrObject rObject)
        {
            return (rObject == null) ?
                null : new IInstanceProvider((System.ServiceModel.Dispatcher.IInstanceProvider)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IInstanceProvider iInstanceProvider)
        {
            return (iInstanceProvider == null) ? null : ClrUtils.AsClrObject(iInstanceProvider._IInstanceProvider);
        }

        /// <summary>
        /// Assigned only by the constructor and read by every member; a provider of null makes each
        /// call throw NullReferenceException.
        /// </summary>
        private System.ServiceModel.Dispatcher.IInstanceProvider _IInstanceProvider;

        public IInstanceProvider(System.ServiceModel.Dispatcher.IInstanceProvider iInstanceProvider)
        {
            _IInstanceProvider = iInstanceProvider;
        }

        /// <summary>
        /// Lets code in this assembly reach the raw provider without going through a ClrObject.
        /// </summary>
        internal System.ServiceModel.Dispatcher.IInstanceProvider AsObject { get { return _IInstanceProvider; } }

        /// <summary>
        /// Returns the provider's instance as it is, without a ClrObject wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object GetInstance(InstanceContext instanceContext)
        {
            return _IInstanceProvider.GetInstance(instanceContext);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject GetInstance_(InstanceContext instanceContext)
        {
            // Wrapping the service instance as a ClrObject lets the host hold it and hand it back
            // to ReleaseInstance.
            return ClrUtils.AsClrObject(_IInstanceProvider.GetInstance(instanceContext));
        }

        /// <summary>
        /// The message form passes the incoming message along, so the provider can pick the
        /// instance from it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object GetInstance(InstanceContext instanceContext, VallaRel.ServiceModel.Channels.Message message)
        {
            return _IInstanceProvider.GetInstance(instanceContext, message);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject GetInstance_(InstanceContext instanceContext, VallaRel.ServiceModel.Channels.Message message)
        {
            return ClrUtils.AsClrObject(_IInstanceProvider.GetInstance(instanceContext, message));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void ReleaseInstance(InstanceContext instanceContext, object instance)
        {
            // The instance is unwrapped so WCF gets the same object GetInstance returned,
            // whichever form the host kept.
            _IInstanceProvider.ReleaseInstance(instanceContext, ClrUtils.UnwrapObject(instance));
        }

        /// <summary>
        /// Same as the object overload, with a ClrObject entry point for an instance kept from
        /// GetInstance_.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void ReleaseInstance(InstanceContext instanceContext, ClrObject instance)
        {
            _IInstanceProvider.ReleaseInstance(instanceContext, ClrUtils.UnwrapObject(instance));
        }

        /// <summary>
        /// Returns the provider's type; GetWrappedType gives this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetType() { return _IInstanceProvider.GetType(); }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap() { return _IInstanceProvider; }

        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IInstanceProvider); }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IInstanceProvider); }
    }
}
