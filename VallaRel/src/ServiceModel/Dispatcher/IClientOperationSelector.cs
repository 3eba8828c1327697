/*
 * Wraps a System.ServiceModel.Dispatcher.IClientOperationSelector and forwards its
 * AreParametersRequiredForSelection property and SelectOperation method to it. Conversions to and
 * from ClrObject map null to null. The internal AsObject property gives other code in the assembly
 * the raw selector.
 */
using System;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;

using VallaRel.Common;

namespace VallaRel.ServiceModel.Dispatcher
{
    public class IClientOperationSelector : IClrObject 
    {
        private System.ServiceModel.Dispatcher.IClientOperationSelector _IClientOperationSelector;

        public IClientOperationSelector(System.ServiceModel.Dispatcher.IClientOperationSelector iClientOperationSelector)
        {
            _IClientOperationSelector = iClientOperationSelector;
        }

        public static implicit operator IClientOperationSelector(ClrObject rObject)
        {
            // The unwrapped value is cast to the interface, which throws InvalidCastException when
            // the object does not implement it.
            return (rObject == null) ?
                null : new IClientOperationSelector((System.ServiceModel.Dispatcher.IClientOperationSelector)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IClientOperationSelector iClientOperationSelector)
        {
            return (iClientOperationSelector == null) ? null : ClrUtils.AsClrObject(iClientOperationSelector._IClientOperationSelector);
        }

        /// <summary>
        /// Returns the held reference without wrapping, for code inside the assembly that needs the
        /// framework interface.
        /// </summary>
        internal System.ServiceModel.Dispatcher.IClientOperationSelector AsObject { get { return _IClientOperationSelector; } }

        [System.Runtime.InteropServices.DispId(0)]
        public bool AreParametersRequiredForSelection { get { return _IClientOperationSelector.AreParametersRequiredForSelection; } }

        [System.Runtime.InteropServices.DispId(1)]
        public string SelectOperation(VallaRel.Reflection.MethodBase method, ObjectArray parameters)
        {
            // method and parameters reach the framework call through implicit conversions from
            // VallaRel.Reflection.MethodBase and ObjectArray to the framework parameter types.
            return _IClientOperationSelector.SelectOperation(method, parameters);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public new Type GetType() { return _IClientOperationSelector.GetType(); }

        /// <summary>
        /// base.GetType gives the wrapper class, while GetType above gives the wrapped selector's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(4)]
        public object Unwrap() { return _IClientOperationSelector; }

        [System.Runtime.InteropServices.DispId(5)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IClientOperationSelector); }

        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IClientOperationSelector); }
    }
}
