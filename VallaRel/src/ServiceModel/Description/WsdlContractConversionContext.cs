/*
 * One WsdlContractConversionContext is held and moved across three representations by implicit
 * operators: the platform type, this wrapper and ClrObject, with null mapped to null in each
 * direction. The dispatch-numbered members all read the same stored reference, so they all
 * describe the one object given at construction.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
    /// <summary>
    /// Wraps a System.ServiceModel.Description.WsdlContractConversionContext; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class WsdlContractConversionContext : IClrObject
    {
        private System.ServiceModel.Description.WsdlContractConversionContext _WsdlContractConversionContext;

        public WsdlContractConversionContext(System.ServiceModel.Description.WsdlContractConversionContext wsdlContractConversionContext)
        {
            _WsdlContractConversionContext = wsdlContractConversionContext;
        }

        public static implicit operator WsdlContractConversionContext(System.ServiceModel.Description.WsdlContractConversionContext wsdlContractConversionContext)
        {
            if (wsdlContractConversionContext != null)
                return new WsdlContractConversionContext(wsdlContractConversionContext);
            return null;
        }

        public static implicit operator System.ServiceModel.Description.WsdlContractConversionContext(WsdlContractConversionContext wsdlContractConversionContext)
        {
            if (wsdlContractConversionContext != null)
                return wsdlContractConversionContext._WsdlContractConversionContext;
            return null;
        }

        /// <summary>
        /// If ClrUtils.UnwrapObject gives back null for a non-null handle, the cast still succeeds,
        /// and the result is a wrapper around null rather than null itself.
        /// </summary>
        public static implicit operator WsdlContractConversionContext(ClrObject rObject)
        {
            if (rObject != null)
                return new WsdlContractConversionContext((System.ServiceModel.Description.WsdlContractConversionContext)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(WsdlContractConversionContext wsdlContractConversionContext)
        {
            if (wsdlContractConversionContext != null)
                return ClrUtils.AsClrObject(wsdlContractConversionContext._WsdlContractConversionContext);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _WsdlContractConversionContext.ToString();
        }

        /// <summary>
        /// Declared with new, so it hides object.GetType only when called through this class;
        /// through an object-typed reference the runtime's GetType runs and reports the wrapper
        /// class instead. The System.Type returned by the wrapped context is converted implicitly
        /// to VallaRel.Type.
        /// </summary>
        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _WsdlContractConversionContext.GetType();
        }

        /// <summary>
        /// Returns the held reference itself, typed as object, so the caller must cast it back to
        /// the platform type to use its members.
        /// </summary>
        [DispId(2)]
        public object Unwrap()
        {
            return _WsdlContractConversionContext;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WsdlContractConversionContext);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WsdlContractConversionContext);
        }
    }
}
