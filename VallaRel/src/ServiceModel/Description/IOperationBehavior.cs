/*
 * Wraps a WCF operation behavior so that code holding ClrObject handles can call it by COM
 * dispatch ID. The implicit conversions move between a ClrObject and this wrapper through
 * ClrUtils. Each behavior method converts its wrapper arguments to the System.ServiceModel types
 * before forwarding the call to the held instance. The held reference is set once in the
 * constructor and read by every member.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Dispatcher;

namespace VallaRel.ServiceModel.Description
{
    public class IOperationBehavior : IClrObject
    {
        /// <summary>
        /// The WCF behavior every member forwards to. Only the constructor assigns it, so a null
        /// passed there shows up as a NullReferenceException on the first forwarded call.
        /// </summary>
        private System.ServiceModel.Description.IOperationBehavior _IOperationBehavior;
        public IOperationBehavior(System.ServiceModel.Description.IOperationBehavior iOperationBehavior)
        { _IOperationBehavior = iOperationBehavior; }
        /// <summary>
        /// A null handle yields null. Otherwise the unwrapped object must be a WCF operation
        /// behavior, or the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator IOperationBehavior(VallaRel.ClrObject rObject)
        {
            if (rObject != null) return new IOperationBehavior((System.ServiceModel.Description.IOperationBehavior)ClrUtils.UnwrapObject(rObject));
            else return null;
        }
        public static implicit operator VallaRel.ClrObject(IOperationBehavior iOperationBehavior)
        {
            if (iOperationBehavior != null) return ClrUtils.AsClrObject(iOperationBehavior._IOperationBehavior);
            else return null;
        }
        internal System.ServiceModel.Description.IOperationBehavior AsObject
        {
            get { return _IOperationBehavior; }
        }
        /// <summary>
        /// Dispatch IDs number the members in order from 0 so that late-bound callers can address
        /// each one. Renumbering changes which member those callers invoke.
        /// </summary>
        [DispId(0)]
        public void Validate(OperationDescription operationDescription)
        {
            _IOperationBehavior.Validate((System.ServiceModel.Description.OperationDescription)operationDescription);
        }
        [DispId(1)]
        public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation)
        {
            _IOperationBehavior.ApplyDispatchBehavior((System.ServiceModel.Description.OperationDescription)operationDescription, (System.ServiceModel.Dispatcher.DispatchOperation)dispatchOperation);
        }
        [DispId(2)]
        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation)
        {
            _IOperationBehavior.ApplyClientBehavior((System.ServiceModel.Description.OperationDescription)operationDescription, (System.ServiceModel.Dispatcher.ClientOperation)clientOperation);
        }
        [DispId(3)]
        public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters)
        {
            _IOperationBehavior.AddBindingParameters((System.ServiceModel.Description.OperationDescription)operationDescription, (System.ServiceModel.Channels.BindingParameterCollection)bindingParameters);
        }
        /// <summary>
        /// Reports the runtime type of the wrapped behavior, while GetWrappedType below returns the
        /// type of this wrapper class itself.
        /// </summary>
        [DispId(4)]
        public Type GetType()
        {
            return (((Object)_IOperationBehavior)).GetType();
        }
        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(6)]
        public Object Unwrap()
        {
            return (Object)_IOperationBehavior;
        }
        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IOperationBehavior);
        }
        [DispId(8)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IOperationBehavior);
        }
    }
}
