/*
 * Wraps a library IServiceContractGenerationExtension so script or COM callers can reach it
 * through IClrObject and fixed dispatch IDs. A wrapper is made by the constructor or by the
 * conversion from ClrObject, which unwraps through ClrUtils and casts to the interface.
 * GenerateContract forwards to the wrapped extension. It hands the extension the library context
 * that the implicit conversion in ServiceContractGenerationContext pulls out of its wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel.Description
{

    public class IServiceContractGenerationExtension : IClrObject
    {
        System.ServiceModel.Description.IServiceContractGenerationExtension _IServiceContractGenerationExtension;
        public IServiceContractGenerationExtension(System.ServiceModel.Description.IServiceContractGenerationExtension iServiceContractGenerationExtension)
        {
            _IServiceContractGenerationExtension = iServiceContractGenerationExtension;
        }
        public static implicit operator IServiceContractGenerationExtension(ClrObject rObject)
        {
            // A null ClrObject gives null. A non-null one whose unwrapped value does not implement
            // the library interface makes the cast throw InvalidCastException.
            return (rObject == null ? null : new IServiceContractGenerationExtension((System.ServiceModel.Description.IServiceContractGenerationExtension)ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(IServiceContractGenerationExtension iServiceContractGenerationExtension)
        {
            return (iServiceContractGenerationExtension == null ? null : ClrUtils.AsClrObject(iServiceContractGenerationExtension._IServiceContractGenerationExtension));
        }

        internal System.ServiceModel.Description.IServiceContractGenerationExtension AsObject { get { return _IServiceContractGenerationExtension; } }

        [DispId(0)]
        public void GenerateContract(ServiceContractGenerationContext context)
        {
            _IServiceContractGenerationExtension.GenerateContract(context);
        }

        #region IClrObject Members
        /// <summary>
        /// Hides object.GetType and reports the wrapped extension's runtime type. GetWrappedType
        /// below calls base.GetType, so it reports this wrapper class instead.
        /// </summary>
        [DispId(1)]
        public Type GetType()
        {
            return _IServiceContractGenerationExtension.GetType();
        }

        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _IServiceContractGenerationExtension;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IServiceContractGenerationExtension);
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IServiceContractGenerationExtension);
        }

        #endregion
    }
}
