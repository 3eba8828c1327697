/*
 * Wraps a System.ServiceModel.Description.IPolicyExportExtension so its ExportPolicy call can be
 * reached through the IClrObject surface. Conversions exist only to and from ClrObject, and both
 * map null to null. AsObject exposes the raw interface to the rest of the assembly.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
    public class IPolicyExportExtension : IClrObject
    {
        /// <summary>
        /// The wrapped interface reference, set once in the constructor.
        /// </summary>
        private System.ServiceModel.Description.IPolicyExportExtension _IPolicyExportExtension;

        public IPolicyExportExtension(System.ServiceModel.Description.IPolicyExportExtension iPolicyExportExtension)
        {
            _IPolicyExportExtension = iPolicyExportExtension;
        }

        /// <summary>
        /// Casts the result of ClrUtils.UnwrapObject to the framework interface. A non-null object
        /// that does not implement it raises InvalidCastException.
        /// </summary>
        public static implicit operator IPolicyExportExtension(ClrObject rObject)
        {
            if (rObject != null)
                return new IPolicyExportExtension((System.ServiceModel.Description.IPolicyExportExtension)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(IPolicyExportExtension iPolicyExportExtension)
        {
            if (iPolicyExportExtension != null)
                return iPolicyExportExtension._IPolicyExportExtension.AsClrObject();
            return null;
        }

        /// <summary>
        /// Lets other code in the assembly use the raw interface directly.
        /// </summary>
        internal System.ServiceModel.Description.IPolicyExportExtension AsObject
        {
            get
            {
                return _IPolicyExportExtension;
            }
        }

        /// <summary>
        /// Hands both arguments straight to the wrapped extension's ExportPolicy. Any exception it
        /// throws reaches the caller unchanged.
        /// </summary>
        [DispId(0)]
        public void ExportPolicy(MetadataExporter exporter, PolicyConversionContext context)
        {
            _IPolicyExportExtension.ExportPolicy(exporter, context);
        }

        [DispId(1)]
        public Type GetType()
        {
            return _IPolicyExportExtension.GetType();
        }

        /// <summary>
        /// Returns this wrapper class. GetType returns the wrapped object's runtime type.
        /// </summary>
        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _IPolicyExportExtension;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return (_IPolicyExportExtension as object).AsPointer();
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return _IPolicyExportExtension.AsClrObject();
        }
    }
}
