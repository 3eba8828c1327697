/*
 * Wraps a WCF WSDL export extension so it can be passed around as a ClrObject and called through
 * dispatch IDs. The implicit operators convert between ClrObject and this wrapper by unwrapping
 * the held instance or wrapping it again. ExportContract and ExportEndpoint cast their VallaRel
 * arguments to the System.ServiceModel.Description types and forward them to that instance. The
 * IClrObject members expose the same instance.
 */
using System;
using System.ServiceModel;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix", MessageId = "T:VallaRel.ServiceModel.Description.IWsdlExportExtension")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", Scope = "type", Target = "VallaRel.ServiceModel.Description.IWsdlExportExtension")]
    public class IWsdlExportExtension : IClrObject
    {
        /// <summary>
        /// This is the one wrapped instance. Every member reads it and none reassigns it, so
        /// converting back to ClrObject always exposes the object the wrapper was built from.
        /// </summary>
        private System.ServiceModel.Description.IWsdlExportExtension _IWsdlExportExtension;

        /// <summary>
        /// The argument is stored as is, with no null check. A wrapper built around null throws
        /// NullReferenceException from ExportContract, ExportEndpoint and GetType.
        /// </summary>
        public IWsdlExportExtension(System.ServiceModel.Description.IWsdlExportExtension iWsdlExportExtension)
        {
            _IWsdlExportExtension = iWsdlExportExtension;
        }

        public static implicit operator IWsdlExportExtension(ClrObject rObject)
        {
            // The null literal is cast to ClrObject so that both operands of the comparison are
            // ClrObject. A null ClrObject becomes a null wrapper, not a wrapper around nothing.
            if (rObject != (ClrObject)null)
            {
                // The explicit cast throws InvalidCastException when the unwrapped object does not
                // implement the WCF IWsdlExportExtension interface.
                return new IWsdlExportExtension((System.ServiceModel.Description.IWsdlExportExtension)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IWsdlExportExtension iWsdlExportExtension)
        {
            if (iWsdlExportExtension != null)
            {
                // This wraps the inner instance, not this wrapper, so a round trip through
                // ClrObject yields a fresh wrapper around the same WCF object.
                return ClrUtils.AsClrObject(iWsdlExportExtension._IWsdlExportExtension);
            }
            return null;
        }

        #region IExportExtension Members
        /// <summary>
        /// Gives code in this assembly the raw WCF instance without a ClrObject conversion.
        /// </summary>
        internal System.ServiceModel.Description.IWsdlExportExtension AsObject
        {
            get
            {
                return _IWsdlExportExtension;
            }
        }

        /// <summary>
        /// DispIds 0 to 6 run through both regions. Late-bound callers bind by these numbers, so
        /// changing a number changes which member they reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void ExportContract(WsdlExporter exporter, WsdlContractConversionContext context)
        {
            // Both arguments are cast from the VallaRel types to their WCF types before the call.
            // Any exception from the wrapped extension propagates unchanged.
            _IWsdlExportExtension.ExportContract((System.ServiceModel.Description.WsdlExporter)exporter, 
                (System.ServiceModel.Description.WsdlContractConversionContext)context);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void ExportEndpoint(WsdlExporter exporter, WsdlEndpointConversionContext context)
        {
            _IWsdlExportExtension.ExportEndpoint((System.ServiceModel.Description.WsdlExporter)exporter, 
                (System.ServiceModel.Description.WsdlEndpointConversionContext)context);
        }

        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(2)]
        public Type GetType()
        {
            // This hides object.GetType without the new modifier and reports the wrapped WCF
            // object's runtime type.
            return (Type)_IWsdlExportExtension.GetType();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType past the hiding member, so this returns the
            // wrapper's own runtime type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object Unwrap()
        {
            return _IWsdlExportExtension;
        }

        [System.Runtime.InteropServices.DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IWsdlExportExtension);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IWsdlExportExtension);
        }
        #endregion
    }
}
