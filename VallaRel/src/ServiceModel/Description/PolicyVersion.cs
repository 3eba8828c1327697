/*
 * Wraps a System.ServiceModel PolicyVersion for the ClrObject layer: conversions with the raw
 * value and ClrObject run both ways, null going to null, and five DispId members forward to the
 * held instance.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
    /// <summary>
    /// Wraps a System.ServiceModel.Description.PolicyVersion; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class PolicyVersion : IClrObject
    {
        /// <summary>
        /// Holds the PolicyVersion reference given to the constructor; no member reassigns it.
        /// </summary>
        private System.ServiceModel.Description.PolicyVersion _PolicyVersion;

        public PolicyVersion(System.ServiceModel.Description.PolicyVersion policyVersion)
        {
            _PolicyVersion = policyVersion;
        }

        public static implicit operator PolicyVersion(System.ServiceModel.Description.PolicyVersion policyVersion)
        {
            if (policyVersion != null)
                return new PolicyVersion(policyVersion);
            return null;
        }

        /// <summary>
        /// Returns the held instance, so raw to wrapper to raw round-trips to the same object.
        /// </summary>
        public static implicit operator System.ServiceModel.Description.PolicyVersion(PolicyVersion policyVersion)
        {
            if (policyVersion != null)
                return policyVersion._PolicyVersion;
            return null;
        }

        /// <summary>
        /// A ClrObject holding another type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator PolicyVersion(ClrObject rObject)
        {
            if (rObject != null)
                return new PolicyVersion((System.ServiceModel.Description.PolicyVersion)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(PolicyVersion policyVersion)
        {
            if (policyVersion != null)
                return ClrUtils.AsClrObject(policyVersion._PolicyVersion);
            return null;
        }

        /// <summary>
        /// The text comes from the held PolicyVersion's ToString, and DispId 0 makes it the default
        /// COM value.
        /// </summary>
        [DispId(0)]
        public override string ToString()
        {
            return _PolicyVersion.ToString();
        }

        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _PolicyVersion.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _PolicyVersion;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PolicyVersion);
        }

        /// <summary>
        /// Same as the implicit ClrObject conversion but without its null check, since it runs on
        /// an existing wrapper.
        /// </summary>
        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PolicyVersion);
        }
    }
}
