/*
 * Gives a SecurityMessageProperty a wrapper form that converts implicitly to and from both the
 * platform type and ClrObject, with null mapping to null in every direction. Under dispatch ids 0
 * to 4 it exposes the property's string, type, raw object, pointer and ClrObject views.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// Wraps a System.ServiceModel.Security.SecurityMessageProperty; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class SecurityMessageProperty : IClrObject
    {
        /// <summary>
        /// This field is the only state; each member either forwards to it or passes it to
        /// ClrUtils.
        /// </summary>
        private System.ServiceModel.Security.SecurityMessageProperty _SecurityMessageProperty;

        public SecurityMessageProperty(System.ServiceModel.Security.SecurityMessageProperty securityMessageProperty)
        {
            _SecurityMessageProperty = securityMessageProperty;
        }

        public static implicit operator SecurityMessageProperty(System.ServiceModel.Security.SecurityMessageProperty securityMessageProperty)
        {
            if (securityMessageProperty != null)
                return new SecurityMessageProperty(securityMessageProperty);
            return null;
        }

        public static implicit operator System.ServiceModel.Security.SecurityMessageProperty(SecurityMessageProperty securityMessageProperty)
        {
            if (securityMessageProperty != null)
                return securityMessageProperty._SecurityMessageProperty;
            return null;
        }

        /// <summary>
        /// Example: a ClrObject wrapping a SecurityMessageProperty becomes a new wrapper around the
        /// unwrapped object, while a ClrObject wrapping anything else throws InvalidCastException
        /// at the cast.
        /// </summary>
        public static implicit operator SecurityMessageProperty(ClrObject rObject)
        {
            if (rObject != null)
                return new SecurityMessageProperty((System.ServiceModel.Security.SecurityMessageProperty)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Checks the wrapper for null before touching its field, which AsClrObject cannot do
        /// because it is called on the instance.
        /// </summary>
        public static implicit operator ClrObject(SecurityMessageProperty securityMessageProperty)
        {
            if (securityMessageProperty != null)
                return ClrUtils.AsClrObject(securityMessageProperty._SecurityMessageProperty);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _SecurityMessageProperty.ToString();
        }

        /// <summary>
        /// Hides object.GetType by new; the System.Type of the wrapped property is converted
        /// implicitly to VallaRel.Type on return.
        /// </summary>
        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _SecurityMessageProperty.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _SecurityMessageProperty;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityMessageProperty);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityMessageProperty);
        }
    }
}
