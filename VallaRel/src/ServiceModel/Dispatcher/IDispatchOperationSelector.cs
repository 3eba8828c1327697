/*
 * Wraps a System.ServiceModel.Dispatcher.IDispatchOperationSelector and exposes its
 * SelectOperation, which takes the message by reference. The wrapper copies the VallaRel message
 * into a framework-typed local and lets the selector replace it. It then converts the result back
 * into the caller's variable before returning the selected operation name.
 */
using System;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;

using VallaRel.Common;

namespace VallaRel.ServiceModel.Dispatcher
{
    public class IDispatchOperationSelector : IClrObject
    {
        public static implicit operator IDispatchOperationSelector(ClrObject rObject)
        {
            // The cast after unwrapping throws InvalidCastException if the object does not
            // implement the selector interface.
            return (rObject == null) ?
                null : new IDispatchOperationSelector((System.ServiceModel.Dispatcher.IDispatchOperationSelector)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IDispatchOperationSelector iDispatchOperationSelector)
        {
            return (iDispatchOperationSelector == null) ? null : ClrUtils.AsClrObject(iDispatchOperationSelector._IDispatchOperationSelector);
        }

        /// <summary>
        /// Declared after the conversion operators but, like the other wrappers, set only by the
        /// constructor.
        /// </summary>
        private System.ServiceModel.Dispatcher.IDispatchOperationSelector _IDispatchOperationSelector;

        public IDispatchOperationSelector(System.ServiceModel.Dispatcher.IDispatchOperationSelector iDispatchOperationSelector)
        {
            _IDispatchOperationSelector = iDispatchOperationSelector;
        }

        internal System.ServiceModel.Dispatcher.IDispatchOperationSelector AsObject { get { return _IDispatchOperationSelector; } }

        [System.Runtime.InteropServices.DispId(0)]
        public string SelectOperation(ref VallaRel.ServiceModel.Channels.Message message)
        {
            // A ref argument must match the parameter type exactly, so the VallaRel message is
            // converted into a framework-typed local first.
            System.ServiceModel.Channels.Message localMessage = message;

            string outObject = _IDispatchOperationSelector.SelectOperation(ref localMessage);

            // The selector may assign a different message to its ref parameter. Writing the local
            // back makes that replacement visible to the caller; without this step the caller
            // would keep the original message.
            message = (VallaRel.ServiceModel.Channels.Message)localMessage;

            return outObject;
        }

        [System.Runtime.InteropServices.DispId(1)]
        public new Type GetType() { return _IDispatchOperationSelector.GetType(); }

        /// <summary>
        /// base.GetType returns the wrapper's class; GetType above returns the wrapped selector's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(3)]
        public object Unwrap() { return _IDispatchOperationSelector; }

        [System.Runtime.InteropServices.DispId(4)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IDispatchOperationSelector); }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IDispatchOperationSelector); }
    }
}
