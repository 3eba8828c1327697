using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Authentication;
using System.Security.Authentication.ExtendedProtection;

namespace VallaRel.Security.Authentication.ExtendedProtection
{
    /// <summary>

    /// Represents protection policy information to use when extended protection for security has been enabled.
    /// </summary>

    [ComVisible(true)]
    [Guid("5EF020E7-D122-342F-A061-812F94657805")]
    [ProgId("VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy")]
    public class ExtendedProtectionPolicy : IClrObject
    {
        /// <summary>
        /// The wrapped framework policy; it is immutable, so the wrapper exposes getters only.
        /// </summary>
        private System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy _ExtendedProtectionPolicy;

        /// <summary>

        /// Initializes a new instance of the VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy class.
        /// </summary>

        public ExtendedProtectionPolicy(System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy extendedProtectionPolicy)
        {
            _ExtendedProtectionPolicy = extendedProtectionPolicy;
        }
        /// <summary>

        /// Initializes a new instance of the VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy class with a custom service names collection.
        /// </summary>

        public ExtendedProtectionPolicy(System.Security.Authentication.ExtendedProtection.PolicyEnforcement policyEnforcement, System.Security.Authentication.ExtendedProtection.ProtectionScenario protectionScenario, ServiceNameCollection customServiceNames)
        {
            // Relies on an explicit conversion from the wrapper ServiceNameCollection to the
            // framework type.
            _ExtendedProtectionPolicy = new System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy(policyEnforcement, protectionScenario, (System.Security.Authentication.ExtendedProtection.ServiceNameCollection)customServiceNames);
        }
        /// <summary>

        /// Initializes a new instance of the VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy class with a custom service names collection.
        /// </summary>

        public ExtendedProtectionPolicy(System.Security.Authentication.ExtendedProtection.PolicyEnforcement policyEnforcement, System.Security.Authentication.ExtendedProtection.ProtectionScenario protectionScenario, VallaRel.Collections.ICollection customServiceNames)
        {
            // The COM collection is unwrapped to a plain ICollection, which the framework
            // constructor accepts as service names.
            _ExtendedProtectionPolicy = new System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy(policyEnforcement, protectionScenario, ClrUtils.UnWrap<System.Collections.ICollection>(customServiceNames));
        }
        /// <summary>

        /// Initializes a new instance of the VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy class with a custom channel binding.
        /// </summary>

        public ExtendedProtectionPolicy(System.Security.Authentication.ExtendedProtection.PolicyEnforcement policyEnforcement, ChannelBinding customChannelBinding)
        {
            // The ChannelBinding wrapper is cast to the framework ChannelBinding through its
            // conversion operator before it is handed over.
            _ExtendedProtectionPolicy = new System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy(policyEnforcement, (System.Security.Authentication.ExtendedProtection.ChannelBinding)customChannelBinding);
        }
        /// <summary>

        /// Initializes a new instance of the VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy class.
        /// </summary>

        public ExtendedProtectionPolicy(System.Security.Authentication.ExtendedProtection.PolicyEnforcement policyEnforcement)
        {
            _ExtendedProtectionPolicy = new System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy(policyEnforcement);
        }
        /// <summary>
        /// Null maps to null in both directions, so optional policies survive a round trip through
        /// COM.
        /// </summary>
        public static implicit operator ExtendedProtectionPolicy(System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy extendedProtectionPolicy)
        {
            if (extendedProtectionPolicy != null)
            {
                return new ExtendedProtectionPolicy(extendedProtectionPolicy);
            }
            return null;
        }
        public static implicit operator System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy(ExtendedProtectionPolicy extendedProtectionPolicy)
        {
            if (extendedProtectionPolicy != null)
            {
                return extendedProtectionPolicy._ExtendedProtectionPolicy;
            }
            return null;
        }
        public static implicit operator ExtendedProtectionPolicy(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The direct cast throws when the ClrObject holds some other type.
                return new ExtendedProtectionPolicy((System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(ExtendedProtectionPolicy extendedProtectionPolicy)
        {
            if (extendedProtectionPolicy != null)
            {
                return ClrUtils.AsClrObject(extendedProtectionPolicy._ExtendedProtectionPolicy);
            }
            return null;
        }
        /// <summary>

        /// Access to the DispId zero property.
        /// </summary>

        [DispId(0)]
        public ServiceNameCollection CustomServiceNames
        {
            get
            {
                // The framework value is converted into a new wrapper on every get, so repeated
                // reads return distinct wrapper objects.
                return (ServiceNameCollection)_ExtendedProtectionPolicy.CustomServiceNames;
            }
        }
        /// <summary>

        /// Access to the DispId one property.
        /// </summary>

        [DispId(1)]
        public System.Security.Authentication.ExtendedProtection.PolicyEnforcement PolicyEnforcement
        {
            get
            {
                return _ExtendedProtectionPolicy.PolicyEnforcement;
            }
        }
        /// <summary>

        /// Access to the DispId two property.
        /// </summary>

        [DispId(2)]
        public System.Security.Authentication.ExtendedProtection.ProtectionScenario ProtectionScenario
        {
            get
            {
                return _ExtendedProtectionPolicy.ProtectionScenario;
            }
        }
        /// <summary>

        /// Access to the DispId three property.
        /// </summary>

        [DispId(3)]
        public ChannelBinding CustomChannelBinding
        {
            get
            {
                // Same per-call wrapping as CustomServiceNames; the result can be null when the
                // policy was not built with a channel binding.
                return (ChannelBinding)_ExtendedProtectionPolicy.CustomChannelBinding;
            }
        }
        /// <summary>

        /// Returns a string representation of the protection policy.
        /// </summary>

        /// <returns>
        /// A <see cref="string"/> value that describes the <see cref="PolicyEnforcement"/>, the <see cref="ProtectionScenario"/> and the properties of
        /// <see cref="CustomChannelBinding"/> and <see cref="CustomServiceNames"/> .
        /// </returns>
        [DispId(4)]
        public override string ToString()
        {
            return _ExtendedProtectionPolicy.ToString();
        }
        /// <summary>

        /// Compares the specified object with the current ExtendedProtectionPolicy.
        /// </summary>

        /// <returns>
        /// Returns <see langword="true" /> if obj is an equal ExtendedProtectionPolicy to the current configuration, <see langword="false" /> if it is not.
        /// </returns>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so a COM-wrapped policy is compared as the raw framework
            // object.
            return _ExtendedProtectionPolicy.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Compares the specified object with the current ExtendedProtectionPolicy.
        /// </summary>

        /// <returns>
        /// Returns <see langword="true" /> if obj is an equal ExtendedProtectionPolicy to the current configuration, <see langword="false" /> if it is not.
        /// </returns>
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ExtendedProtectionPolicy.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>

        /// Returns the hash code of the current configuration.
        /// </summary>
        [DispId(7)]
        public override int GetHashCode()
        {
            return _ExtendedProtectionPolicy.GetHashCode();
        }
        /// <summary>

        /// Returns the protection policy as a serializable object.
        /// </summary>
        [DispId(8)]
        public ISerializable AsISerializable()
        {
            // Exposes the same policy through its ISerializable view; nothing is serialized here.
            return ClrUtils.Wrap<ISerializable>(_ExtendedProtectionPolicy);
        }
        [DispId(9)]
        public new Type GetType()
        {
            // Returns the framework policy type; GetWrappedType returns this wrapper's type.
            return _ExtendedProtectionPolicy.GetType();
        }
        /// <summary>

        /// DispId ten method.
        /// </summary>

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>

        /// DispId eleven method.
        /// </summary>

        [DispId(11)]
        public object Unwrap()
        {
            return _ExtendedProtectionPolicy;
        }
        /// <summary>

        /// DispId twelve method.
        /// </summary>

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ExtendedProtectionPolicy);
        }
        /// <summary>

        /// DispId thirteen method.
        /// </summary>

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ExtendedProtectionPolicy);
        }
    }
}
