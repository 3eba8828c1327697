/*
 * Wraps a System.ServiceModel.Channels.ITransactedBindingElement so that its one property,
 * TransactedReceiveEnabled, can be read through the IClrObject surface. Conversions exist only to
 * and from ClrObject, and both map null to null. Other code in the assembly can reach the raw
 * interface through AsObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Transactions;

namespace VallaRel.ServiceModel.Channels
{
    public class ITransactedBindingElement : IClrObject
    {
        /// <summary>
        /// The wrapped interface reference. It is set only by the constructor.
        /// </summary>
        private System.ServiceModel.Channels.ITransactedBindingElement _ITransactedBindingElement;

        public ITransactedBindingElement(System.ServiceModel.Channels.ITransactedBindingElement iTransactedBindingElement)
        {
            _ITransactedBindingElement = iTransactedBindingElement;
        }

        /// <summary>
        /// Casts the result of ClrUtils.UnwrapObject to the framework interface. A non-null object
        /// that does not implement it raises InvalidCastException.
        /// </summary>
        public static implicit operator ITransactedBindingElement(ClrObject rObject)
        {
            if (rObject != null)
                return new ITransactedBindingElement((System.ServiceModel.Channels.ITransactedBindingElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(ITransactedBindingElement iTransactedBindingElement)
        {
            if (iTransactedBindingElement != null)
                return iTransactedBindingElement._ITransactedBindingElement.AsClrObject();
            return null;
        }

        /// <summary>
        /// Gives other code in the assembly the raw framework interface without going through
        /// ClrObject.
        /// </summary>
        internal System.ServiceModel.Channels.ITransactedBindingElement AsObject
        {
            get
            {
                return _ITransactedBindingElement;
            }
        }

        /// <summary>
        /// Read-only. The value comes directly from the wrapped element on each read.
        /// </summary>
        [DispId(0)]
        public bool TransactedReceiveEnabled
        {
            get
            {
                return _ITransactedBindingElement.TransactedReceiveEnabled;
            }
        }

        [DispId(1)]
        public Type GetType()
        {
            return _ITransactedBindingElement.GetType();
        }

        /// <summary>
        /// Returns this wrapper class, while GetType returns the wrapped object's runtime type.
        /// </summary>
        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _ITransactedBindingElement;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return (_ITransactedBindingElement as object).AsPointer();
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return _ITransactedBindingElement.AsClrObject();
        }
    }
}
