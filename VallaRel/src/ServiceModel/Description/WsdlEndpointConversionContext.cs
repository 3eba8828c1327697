/*
 * Wraps the WCF endpoint conversion context that ExportEndpoint receives, so it can move between
 * the System.ServiceModel types and the VallaRel wrapper types and be called through dispatch IDs.
 * Four implicit operators convert to and from the raw WCF instance and to and from ClrObject, each
 * unwrapping or rewrapping the single held context. Each property and lookup method casts its
 * arguments to the WCF types, calls the held context and casts the result back to a VallaRel type.
 * Text, equality and hashing all defer to the held context, so separate wrappers around one
 * context hash alike.
 */
using System;
using System.ServiceModel;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class WsdlEndpointConversionContext : IClrObject
    {
        /// <summary>
        /// The held WCF context is set only by the constructor. Unwrap and the conversion to the
        /// WCF type return it as is.
        /// </summary>
        private System.ServiceModel.Description.WsdlEndpointConversionContext _WsdlEndpointConversionContext;

        public WsdlEndpointConversionContext(System.ServiceModel.Description.WsdlEndpointConversionContext wsdlEndpointConversionContext)
        {
            _WsdlEndpointConversionContext = wsdlEndpointConversionContext;
        }

        /// <summary>
        /// Each conversion builds a new wrapper. Two conversions of one context therefore give two
        /// distinct wrappers that share the held instance.
        /// </summary>
        public static implicit operator WsdlEndpointConversionContext(System.ServiceModel.Description.WsdlEndpointConversionContext wsdlEndpointConversionContext)
        {
            // The cast to Object makes this a plain reference test, so a null WCF context converts
            // to a null wrapper.
            if ((Object)wsdlEndpointConversionContext != null)
            {
                return new WsdlEndpointConversionContext(wsdlEndpointConversionContext);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Description.WsdlEndpointConversionContext(WsdlEndpointConversionContext wsdlEndpointConversionContext)
        {
            if (wsdlEndpointConversionContext != null)
            {
                // Returns the held instance itself, so WCF code receives the exact context the
                // wrapper was built from.
                return wsdlEndpointConversionContext._WsdlEndpointConversionContext;
            }
            return null;
        }

        public static implicit operator WsdlEndpointConversionContext(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The cast throws InvalidCastException when the unwrapped object is not a WCF
                // WsdlEndpointConversionContext.
                return new WsdlEndpointConversionContext((System.ServiceModel.Description.WsdlEndpointConversionContext)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(WsdlEndpointConversionContext wsdlEndpointConversionContext)
        {
            if (wsdlEndpointConversionContext != null)
            {
                // This converts the held context, not this wrapper, so the resulting ClrObject
                // carries the WCF object.
                return ClrUtils.AsClrObject(wsdlEndpointConversionContext._WsdlEndpointConversionContext);
            }
            return null;
        }

        #region IWsdlEndpointConversionContext Members

        /// <summary>
        /// DispIds 0 to 18 run without a gap through both regions. Late-bound callers bind by
        /// number, so changing one changes which member they reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ServiceEndpoint Endpoint
        {
            // Each read casts the WCF endpoint to the VallaRel ServiceEndpoint type. Nothing is
            // cached here, so every read converts again.
            get { return (ServiceEndpoint)_WsdlEndpointConversionContext.Endpoint; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Web.Services.Description.Binding WsdlBinding
        {
            get { return (VallaRel.Web.Services.Description.Binding)_WsdlEndpointConversionContext.WsdlBinding; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Web.Services.Description.Port WsdlPort
        {
            get { return (VallaRel.Web.Services.Description.Port)_WsdlEndpointConversionContext.WsdlPort; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public WsdlContractConversionContext ContractConversionContext
        {
            // Casts the WCF contract context to its VallaRel wrapper, which lets a caller move
            // from endpoint-level data to contract-level data.
            get { return (WsdlContractConversionContext)_WsdlEndpointConversionContext.ContractConversionContext; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Web.Services.Description.OperationBinding GetOperationBinding(OperationDescription operation)
        {
            // Maps a description to its WSDL binding: the argument is cast to the WCF
            // OperationDescription, and the WCF binding that comes back is cast to the VallaRel
            // type. GetMessageBinding and GetFaultBinding follow the same path for messages and
            // faults.
            return (VallaRel.Web.Services.Description.OperationBinding)_WsdlEndpointConversionContext.GetOperationBinding((System.ServiceModel.Description.OperationDescription)operation);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Web.Services.Description.MessageBinding GetMessageBinding(MessageDescription message)
        {
            return (VallaRel.Web.Services.Description.MessageBinding)_WsdlEndpointConversionContext.GetMessageBinding((System.ServiceModel.Description.MessageDescription)message);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Web.Services.Description.FaultBinding GetFaultBinding(FaultDescription fault)
        {
            return (VallaRel.Web.Services.Description.FaultBinding)_WsdlEndpointConversionContext.GetFaultBinding((System.ServiceModel.Description.FaultDescription)fault);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public OperationDescription GetOperationDescription(VallaRel.Web.Services.Description.OperationBinding operationBinding)
        {
            // This is the reverse of GetOperationBinding. The binding goes in as a
            // System.Web.Services.Description type and the description comes back as a VallaRel
            // type. GetMessageDescription and GetFaultDescription mirror it.
            return (OperationDescription)_WsdlEndpointConversionContext.GetOperationDescription((System.Web.Services.Description.OperationBinding)operationBinding);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public MessageDescription GetMessageDescription(VallaRel.Web.Services.Description.MessageBinding messageBinding)
        {
            return (MessageDescription)_WsdlEndpointConversionContext.GetMessageDescription((System.Web.Services.Description.MessageBinding)messageBinding);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public FaultDescription GetFaultDescription(VallaRel.Web.Services.Description.FaultBinding faultBinding)
        {
            return (FaultDescription)_WsdlEndpointConversionContext.GetFaultDescription((System.Web.Services.Description.FaultBinding)faultBinding);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            // The text comes from the held context, so it is the same for every wrapper around
            // that context.
            return _WsdlEndpointConversionContext.ToString();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // obj is passed through ClrUtils.UnwrapObject first, then the held context's Equals
            // decides. This wrapper itself plays no part in the comparison.
            return _WsdlEndpointConversionContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // This overload takes ClrObject arguments and follows the same unwrap-then-compare
            // route as Equals(object).
            return _WsdlEndpointConversionContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Hashes the held context, which matches Equals because Equals also defers to it.
            return _WsdlEndpointConversionContext.GetHashCode();
        }

        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetType()
        {
            // Hides object.GetType and reports the held WCF context's runtime type rather than the
            // wrapper's.
            return (Type)_WsdlEndpointConversionContext.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType past the hiding member, so this returns the
            // wrapper's own runtime type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            return _WsdlEndpointConversionContext;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            // The pointer form and the ClrObject form below are both taken from the held context,
            // not from this wrapper.
            return ClrUtils.AsPointer(_WsdlEndpointConversionContext);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WsdlEndpointConversionContext);
        }
        #endregion
    }
}
