/*
 * Wraps a System.ServiceModel ContractDescription for the ClrObject bridge: the raw description,
 * this wrapper and ClrObject convert implicitly into one another with null mapped to null, and the
 * DispId 0 to 4 members forward to the held description.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
    /// <summary>
    /// Wraps a System.ServiceModel.Description.ContractDescription; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class ContractDescription : IClrObject
    {
        /// <summary>
        /// The wrapped description is handed out by reference, so edits made through Unwrap reach
        /// this wrapper's later calls.
        /// </summary>
        private System.ServiceModel.Description.ContractDescription _ContractDescription;

        public ContractDescription(System.ServiceModel.Description.ContractDescription contractDescription)
        {
            _ContractDescription = contractDescription;
        }

        public static implicit operator ContractDescription(System.ServiceModel.Description.ContractDescription contractDescription)
        {
            if (contractDescription != null)
                return new ContractDescription(contractDescription);
            return null;
        }

        /// <summary>
        /// Yields the stored reference, not a copy; a null wrapper gives null.
        /// </summary>
        public static implicit operator System.ServiceModel.Description.ContractDescription(ContractDescription contractDescription)
        {
            if (contractDescription != null)
                return contractDescription._ContractDescription;
            return null;
        }

        public static implicit operator ContractDescription(ClrObject rObject)
        {
            if (rObject != null)
                return new ContractDescription((System.ServiceModel.Description.ContractDescription)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Goes through ClrUtils.AsClrObject on the held description, matching the AsClrObject
        /// method below.
        /// </summary>
        public static implicit operator ClrObject(ContractDescription contractDescription)
        {
            if (contractDescription != null)
                return ClrUtils.AsClrObject(contractDescription._ContractDescription);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _ContractDescription.ToString();
        }

        /// <summary>
        /// Hides the inherited method with new and is reached late-bound via DispId 1; an
        /// object-typed reference still calls System.Object.GetType and sees the wrapper type.
        /// </summary>
        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _ContractDescription.GetType();
        }

        /// <summary>
        /// Gives the raw description as object, the same reference the conversion to
        /// ContractDescription returns.
        /// </summary>
        [DispId(2)]
        public object Unwrap()
        {
            return _ContractDescription;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ContractDescription);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ContractDescription);
        }
    }
}
