/*
 * Wraps a framework ServiceMetadataExtension so its metadata can be read through the IClrObject
 * surface. Two get-only properties expose it: Metadata, and SingleWsdl, which is converted to the
 * VallaRel description wrapper. The remaining members forward to the held instance or convert
 * between the wrapper, the framework type and ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Web.Services.Description;

namespace VallaRel.ServiceModel.Description {
    public class ServiceMetadataExtension : IClrObject {
        /// <summary>
        /// The held extension. It is readonly, and both properties read it.
        /// </summary>
        private readonly System.ServiceModel.Description.ServiceMetadataExtension _ServiceMetadataExtension;

        /// <summary>
        /// Adopts the given extension without a null check, so a null makes the property reads
        /// throw NullReferenceException.
        /// </summary>
        public ServiceMetadataExtension(System.ServiceModel.Description.ServiceMetadataExtension serviceMetadataExtension) {
            _ServiceMetadataExtension = serviceMetadataExtension;
        }

        /// <summary>
        /// Builds a new framework extension through its parameterless constructor.
        /// </summary>
        public ServiceMetadataExtension() {
            _ServiceMetadataExtension = new System.ServiceModel.Description.ServiceMetadataExtension();
        }

        /// <summary>
        /// Null maps to null. Any other value gets a new wrapper over the same extension.
        /// </summary>
        public static implicit operator ServiceMetadataExtension(System.ServiceModel.Description.ServiceMetadataExtension serviceMetadataExtension) {
            return serviceMetadataExtension != null ? new ServiceMetadataExtension(serviceMetadataExtension) : null;
        }

        public static implicit operator System.ServiceModel.Description.ServiceMetadataExtension(ServiceMetadataExtension serviceMetadataExtension) {
            return serviceMetadataExtension != null ? serviceMetadataExtension._ServiceMetadataExtension : null;
        }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject over another type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ServiceMetadataExtension(ClrObject rObject) {
            return rObject != null ? new ServiceMetadataExtension((System.ServiceModel.Description.ServiceMetadataExtension)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ServiceMetadataExtension serviceMetadataExtension) {
            return serviceMetadataExtension != null ? ClrUtils.AsClrObject(serviceMetadataExtension._ServiceMetadataExtension) : null;
        }

        /// <summary>
        /// There is no setter. Metadata is only read from the held extension and returned as the
        /// MetadataSet property type.
        /// </summary>
        [DispId(0x00000000)]
        public MetadataSet Metadata {
            get {
                return _ServiceMetadataExtension.Metadata;
            }
        }

        /// <summary>
        /// Converted to the VallaRel description wrapper by implicit operator, giving the whole
        /// WSDL as a single document.
        /// </summary>
        [DispId(0x00000001)]
        public VallaRel.Web.Services.Description.ServiceDescription SingleWsdl {
            get {
                return _ServiceMetadataExtension.SingleWsdl;
            }
        }

        [DispId(0x00000002)]
        public override string ToString() {
            return _ServiceMetadataExtension.ToString();
        }

        [DispId(0x00000003)]
        public override bool Equals(object obj) {
            // ClrUtils.UnwrapObject is applied to the argument, and the held extension's own
            // Equals then decides the result.
            return _ServiceMetadataExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000004)]
        public bool Equals(ClrObject obj) {
            return _ServiceMetadataExtension.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000005)]
        public override int GetHashCode() {
            // Uses the held extension's hash, in line with Equals.
            return _ServiceMetadataExtension.GetHashCode();
        }

        [DispId(0x00000006)]
        public Type GetType() {
            // Reports the framework extension's type. GetWrappedType reports this wrapper's type
            // via base.GetType().
            return _ServiceMetadataExtension.GetType();
        }

        [DispId(0x00000007)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(0x00000008)]
        public object Unwrap() {
            // Hands out the raw framework extension for direct use.
            return _ServiceMetadataExtension;
        }

        [DispId(0x00000009)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_ServiceMetadataExtension);
        }

        [DispId(0x0000000A)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ServiceMetadataExtension);
        }
    }
}
