/*
 * Wraps a framework discovery-client settings configuration element so VallaRel code can pass it
 * around as an IClrObject or ClrObject and reach it by dispatch ID. Almost every member forwards
 * to the one held framework element, so reads and LockItem writes act directly on that element.
 * Implicit conversions move between the wrapper, the framework element and ClrObject, and each one
 * maps null to null. The FindCriteria getter depends on the conversion defined in the
 * FindCriteriaElement wrapper. The wrapper can adopt an existing element, create a new one, or
 * unwrap a general configuration-element wrapper.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Discovery.Configuration;
using VallaRel.Configuration;
using VallaRel.Common;
using VallaRel.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Discovery.Configuration
{
    public class DiscoveryClientSettingsElement : IClrObject
    {
        /// <summary>
        /// The single framework element behind every member. Only the constructors assign it, so it
        /// is never replaced after construction.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.DiscoveryClientSettingsElement _DiscoveryClientSettingsElement;

        /// <summary>
        /// Stores the given element as is, without copying or checking it. If the argument is null,
        /// later member calls throw NullReferenceException.
        /// </summary>
        public DiscoveryClientSettingsElement(System.ServiceModel.Discovery.Configuration.DiscoveryClientSettingsElement discoveryClientSettingsElement)
        {
            _DiscoveryClientSettingsElement = discoveryClientSettingsElement;
        }

        /// <summary>
        /// Starts from a new framework element that holds the type's default settings.
        /// </summary>
        public DiscoveryClientSettingsElement()
        {
            _DiscoveryClientSettingsElement = new System.ServiceModel.Discovery.Configuration.DiscoveryClientSettingsElement();
        }

        /// <summary>
        /// Unwraps a general configuration-element wrapper through ClrUtils.UnWrap and then adopts
        /// the result. AsConfigurationElement goes the opposite way.
        /// </summary>
        public DiscoveryClientSettingsElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.DiscoveryClientSettingsElement>(configurationelement))
        {
        }

        #region Conversion

        /// <summary>
        /// Builds a new wrapper on every conversion, so converting one element twice gives two
        /// wrapper instances around the same framework element.
        /// </summary>
        public static implicit operator DiscoveryClientSettingsElement(System.ServiceModel.Discovery.Configuration.DiscoveryClientSettingsElement discoveryClientSettingsElement)
        {
            if (discoveryClientSettingsElement != null)
            {
                return new DiscoveryClientSettingsElement(discoveryClientSettingsElement);
            }
            return null;
        }

        /// <summary>
        /// Returns the held element itself, so the framework APIs work on the same object this
        /// wrapper reads.
        /// </summary>
        public static implicit operator System.ServiceModel.Discovery.Configuration.DiscoveryClientSettingsElement(DiscoveryClientSettingsElement discoveryClientSettingsElement)
        {
            if (discoveryClientSettingsElement != null)
            {
                return discoveryClientSettingsElement._DiscoveryClientSettingsElement;
            }
            return null;
        }

        /// <summary>
        /// Casts the unwrapped object. An object of another type makes the cast throw
        /// InvalidCastException, and a null unwrap result gives a wrapper that holds null.
        /// </summary>
        public static implicit operator DiscoveryClientSettingsElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DiscoveryClientSettingsElement((System.ServiceModel.Discovery.Configuration.DiscoveryClientSettingsElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator VallaRel.ClrObject(DiscoveryClientSettingsElement discoveryClientSettingsElement)
        {
            if (discoveryClientSettingsElement != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(discoveryClientSettingsElement._DiscoveryClientSettingsElement);
            }
            return null;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The DispId values number the members from 0 in declaration order and fix their dispatch
        /// identifiers. Late-bound callers depend on these numbers not changing.
        /// </summary>
        [DispId( 0)]
        public VallaRel.ServiceModel.Configuration.ChannelEndpointElement DiscoveryEndpoint
        {
            get
            {
                return _DiscoveryClientSettingsElement.DiscoveryEndpoint;
            }
        }

        [DispId( 1)]
        public FindCriteriaElement FindCriteria
        {
            get
            {
                // The name resolves to the FindCriteriaElement wrapper in this namespace, so that
                // class's implicit conversion runs here. Each call returns a new wrapper, or null
                // when the framework property is null.
                return _DiscoveryClientSettingsElement.FindCriteria;
            }
        }

        [DispId( 2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return _DiscoveryClientSettingsElement.LockAttributes;
            }
        }

        [DispId( 3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return _DiscoveryClientSettingsElement.LockAllAttributesExcept;
            }
        }

        [DispId( 4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return _DiscoveryClientSettingsElement.LockElements;
            }
        }

        [DispId( 5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return _DiscoveryClientSettingsElement.LockAllElementsExcept;
            }
        }

        [DispId( 6)]
        public bool LockItem
        {
            get
            {
                return _DiscoveryClientSettingsElement.LockItem;
            }

            set
            {
                // Writes straight into the held element, so the lock is visible to anyone who
                // holds that same element.
                _DiscoveryClientSettingsElement.LockItem = value;
            }
        }

        [DispId( 7)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return _DiscoveryClientSettingsElement.ElementInformation;
            }
        }

        [DispId( 8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return _DiscoveryClientSettingsElement.CurrentConfiguration;
            }
        }

        [DispId( 9)]
        public bool IsReadOnly()
        {
            return _DiscoveryClientSettingsElement.IsReadOnly();
        }

        [DispId( 10)]
        public override bool Equals(object compareTo)
        {
            // Unwraps the argument first so a wrapped value can be compared with the framework
            // element. The comparison itself is the framework element's Equals.
            return _DiscoveryClientSettingsElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId( 11)]
        public bool Equals(VallaRel.ClrObject compareTo)
        {
            return _DiscoveryClientSettingsElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId( 12)]
        public override int GetHashCode()
        {
            // Uses the held element's hash so it agrees with the delegated Equals.
            return _DiscoveryClientSettingsElement.GetHashCode();
        }

        [DispId( 13)]
        public override string ToString()
        {
            return _DiscoveryClientSettingsElement.ToString();
        }

        [DispId( 14)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_DiscoveryClientSettingsElement);
        }

        /// <summary>
        /// Hides object.GetType instead of overriding it and reports the held element's type. A
        /// call made through an object-typed reference still reaches object.GetType and gets the
        /// wrapper's type.
        /// </summary>
        [DispId( 15)]
        public Type GetType()
        {
            return _DiscoveryClientSettingsElement.GetType();
        }

        [DispId( 16)]
        public Type GetWrappedType()
        {
            // base.GetType here is object.GetType, so this returns the runtime type of the wrapper
            // itself.
            return base.GetType();
        }

        [DispId( 17)]
        public object Unwrap()
        {
            // Returns the held reference, not a copy.
            return _DiscoveryClientSettingsElement;
        }

        [DispId( 18)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DiscoveryClientSettingsElement);
        }

        [DispId( 19)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DiscoveryClientSettingsElement);
        }

        #endregion

    }
}
