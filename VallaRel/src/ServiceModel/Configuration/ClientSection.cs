/*
 * Wraps a framework System.ServiceModel.Configuration.ClientSection in a COM-visible class, so
 * late-bound callers can reach its endpoints, metadata and locking data. Every member forwards to
 * one wrapped instance. Framework-typed results are cast to the matching VallaRel wrapper types
 * before they are returned. Implicit operators convert in both directions between this wrapper,
 * the framework type and ClrObject, and map null to null. Several wrappers can therefore share one
 * underlying section and see each other's writes.
 */
using System;
using System.Runtime.Versioning;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Configuration;
using System;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// The DispId values below number the members from 0 in declaration order. IDispatch clients
    /// bind to these numbers, so inserting, removing or reordering members changes which member a
    /// late-bound call reaches.
    /// </summary>
    public class ClientSection : IClrObject
    {
        private System.ServiceModel.Configuration.ClientSection _ClientSection;

        public ClientSection(System.ServiceModel.Configuration.ClientSection clientSection)
        {
            // Stores the reference as given, with no null check. A null argument yields a wrapper
            // whose members throw NullReferenceException on first use.
            _ClientSection = clientSection;
        }

        public ClientSection()
        {
            _ClientSection = new System.ServiceModel.Configuration.ClientSection();
        }

        /// <summary>
        /// Chains to the wrapping constructor with the typed framework object that ClrUtils.UnWrap
        /// pulls from the base-type wrapper, so both wrappers share one section.
        /// </summary>
        public ClientSection(ConfigurationSection configurationsection)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ClientSection>(configurationsection))
        {
        }


        /// <summary>
        /// Builds a new wrapper on each conversion. Two conversions of one section therefore give
        /// distinct objects that are equal only through Equals.
        /// </summary>
        public static implicit operator ClientSection(System.ServiceModel.Configuration.ClientSection clientSection)
        {
            if (clientSection != null)
                return new ClientSection(clientSection);
            return null;
        }


        /// <summary>
        /// Returns the held instance itself, not a copy, so edits made through it show through this
        /// wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.ClientSection(ClientSection clientSection)
        {
            if (clientSection != null)
                return clientSection._ClientSection;
            return null;
        }

        public static implicit operator ClientSection(ClrObject rObject)
        {
            if (rObject != null)
                return new ClientSection((System.ServiceModel.Configuration.ClientSection)ClrUtils.UnwrapObject(rObject));
            return null;
        }


        public static implicit operator ClrObject(ClientSection clientSection)
        {
            if (clientSection != null)
                return ClrUtils.AsClrObject(clientSection._ClientSection);
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public ChannelEndpointElementCollection Endpoints { get { return (ChannelEndpointElementCollection)_ClientSection.Endpoints; } }

        [System.Runtime.InteropServices.DispId(1)]
        public MetadataElement Metadata { get { return (MetadataElement)_ClientSection.Metadata; } }

        [System.Runtime.InteropServices.DispId(2)]
        public SectionInformation SectionInformation { get { return (SectionInformation)_ClientSection.SectionInformation; } }

        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockAttributes { get { return (ConfigurationLockCollection)_ClientSection.LockAttributes; } }

        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return (ConfigurationLockCollection)_ClientSection.LockAllAttributesExcept; } }

        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockElements { get { return (ConfigurationLockCollection)_ClientSection.LockElements; } }

        [System.Runtime.InteropServices.DispId(6)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return (ConfigurationLockCollection)_ClientSection.LockAllElementsExcept; } }

        /// <summary>
        /// The setter writes straight to the wrapped section, so every wrapper sharing it sees the
        /// new value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool LockItem { get { return _ClientSection.LockItem; } set { _ClientSection.LockItem = value; } }

        [System.Runtime.InteropServices.DispId(8)]
        public ElementInformation ElementInformation { get { return (ElementInformation)_ClientSection.ElementInformation; } }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_ClientSection.CurrentConfiguration; } }

        [System.Runtime.InteropServices.DispId(10)]
        public bool IsReadOnly()
        {
            return _ClientSection.IsReadOnly();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(Object compareTo)
        {
            // The argument goes through ClrUtils.UnwrapObject first, and then the framework
            // object's own Equals decides the result.
            return _ClientSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject compareTo)
        {
            return _ClientSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _ClientSection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return _ClientSection.ToString();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ConfigurationSection AsConfigurationSection()
        {
            return ClrUtils.Wrap<ConfigurationSection>(_ClientSection);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public new Type GetType()
        {
            // Hides object.GetType with new and reports the wrapped section's runtime type. A call
            // through a variable of static type object still reaches object.GetType.
            return (Type)_ClientSection.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this gives the runtime type of the wrapper, not
            // of the wrapped section.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Object Unwrap()
        {
            return _ClientSection;
        }

        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ClientSection);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ClientSection);
        }
    }

}
