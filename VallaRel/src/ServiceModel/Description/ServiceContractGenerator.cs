/*
 * Keeps one ServiceContractGenerator reference and converts between it, this wrapper and a
 * ClrObject through four implicit operators that each turn null into null. The five members tagged
 * with dispatch ids 0 to 4 read that same held reference as a string, a type, the raw object, a
 * pointer or a ClrObject.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
    /// <summary>
    /// Wraps a System.ServiceModel.Description.ServiceContractGenerator; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class ServiceContractGenerator : IClrObject
    {
        /// <summary>
        /// Set only by the constructor and never reassigned in this class, so every member below
        /// reads the one object given at construction.
        /// </summary>
        private System.ServiceModel.Description.ServiceContractGenerator _ServiceContractGenerator;

        /// <summary>
        /// Stores the argument without a null check, so a null passed here makes ToString and
        /// GetType throw NullReferenceException; the operators below stop null before it reaches
        /// this constructor.
        /// </summary>
        public ServiceContractGenerator(System.ServiceModel.Description.ServiceContractGenerator serviceContractGenerator)
        {
            _ServiceContractGenerator = serviceContractGenerator;
        }

        public static implicit operator ServiceContractGenerator(System.ServiceModel.Description.ServiceContractGenerator serviceContractGenerator)
        {
            if (serviceContractGenerator != null)
                return new ServiceContractGenerator(serviceContractGenerator);
            return null;
        }

        public static implicit operator System.ServiceModel.Description.ServiceContractGenerator(ServiceContractGenerator serviceContractGenerator)
        {
            if (serviceContractGenerator != null)
                return serviceContractGenerator._ServiceContractGenerator;
            return null;
        }

        /// <summary>
        /// Unwraps the handle through ClrUtils and casts the result, so a ClrObject that holds some
        /// other type fails the cast with InvalidCastException rather than yielding null.
        /// </summary>
        public static implicit operator ServiceContractGenerator(ClrObject rObject)
        {
            if (rObject != null)
                return new ServiceContractGenerator((System.ServiceModel.Description.ServiceContractGenerator)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ServiceContractGenerator serviceContractGenerator)
        {
            if (serviceContractGenerator != null)
                return ClrUtils.AsClrObject(serviceContractGenerator._ServiceContractGenerator);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _ServiceContractGenerator.ToString();
        }

        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _ServiceContractGenerator.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _ServiceContractGenerator;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ServiceContractGenerator);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServiceContractGenerator);
        }
    }
}
