/*
 * Exposes a .NET net.tcp activation configuration section through a wrapper whose members carry
 * dispatch ids. One private field holds the wrapped section, and the constructors fill it. The
 * implicit conversions move between the wrapper, the .NET section and ClrObject handles, and each
 * one maps null to null. All members but GetWrappedType forward to that field. The net.tcp
 * settings are used directly, and the locking, element information and configuration members are
 * reached through casts to the ConfigurationElement or ConfigurationSection base. Equality,
 * hashing and text come from the wrapped section rather than from the wrapper.
 */
using System;
using System.ComponentModel.Design;
using System.Configuration;
using System.Runtime.InteropServices;
using System.ServiceModel.Activation.Configuration;
using System.ServiceProcess;
using System.Web;
using System.Web.UI.WebControls;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Security.Principal;

namespace VallaRel.ServiceModel.Activation.Configuration
{
    /// <summary>
    /// Wraps the WCF net.tcp activation section (allowed accounts, listen backlog, pending limits,
    /// receive timeout, Teredo) for callers outside .NET; every setter writes straight to the
    /// wrapped section.
    /// </summary>
    public class NetTcpSection : IClrObject
    {
        /// <summary>
        /// This is the only state; the forwarding members dereference it without checking for null.
        /// </summary>
        private System.ServiceModel.Activation.Configuration.NetTcpSection _NetTcpSection;
        public NetTcpSection(System.ServiceModel.Activation.Configuration.NetTcpSection netTcpSection)
        {
            // The argument is stored as given, with no copy and no null check, so a null section
            // fails with a NullReferenceException only at the first member that forwards to it.
            _NetTcpSection = netTcpSection;
        }
        
        public NetTcpSection()
        {
            // A new section stands alone and is part of no opened configuration until someone adds
            // it.
            _NetTcpSection = new System.ServiceModel.Activation.Configuration.NetTcpSection();
        }
        
        /// <summary>
        /// The general section wrapper must hold a NetTcpSection underneath, or the unwrap step
        /// cannot produce one.
        /// </summary>
        public NetTcpSection(VallaRel.Configuration.ConfigurationSection configurationsection) : this(ClrUtils.UnWrap<System.ServiceModel.Activation.Configuration.NetTcpSection>(configurationsection)) { }
        
        public static implicit operator NetTcpSection(System.ServiceModel.Activation.Configuration.NetTcpSection netTcpSection)
        {
            // Null goes to null here, so callers can test the conversion result instead of
            // catching an error.
            if ((object)netTcpSection != null)
                return new NetTcpSection(netTcpSection);
            return null;
        }
        
        /// <summary>
        /// Hands back the very section this wrapper holds, not a copy, so edits made through either
        /// reference are seen by both.
        /// </summary>
        public static implicit operator System.ServiceModel.Activation.Configuration.NetTcpSection(NetTcpSection netTcpSection)
        {
            // Casting to object makes this a plain reference check, so no user-defined equality
            // operator takes part.
            if ((object)netTcpSection != null)
                return netTcpSection._NetTcpSection;
            return null;
        }
        
        public static implicit operator NetTcpSection(ClrObject rObject)
        {
            // Casting null to ClrObject resolves the comparison against ClrObject, so a null
            // handle skips the unwrap; a handle over anything other than a .NET NetTcpSection
            // makes the following cast throw InvalidCastException.
            if (!(rObject == (ClrObject)null))
                return new NetTcpSection((System.ServiceModel.Activation.Configuration.NetTcpSection)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        public static implicit operator ClrObject(NetTcpSection netTcpSection)
        {
            // The handle is built from the wrapped section, not from this wrapper.
            if ((object)netTcpSection != null)
                return ClrUtils.AsClrObject(netTcpSection._NetTcpSection);
            return null;
        }
        
        /// <summary>
        /// Returns a fresh wrapper over the section's live collection, so accounts added through it
        /// change this section.
        /// </summary>
        [DispId(0)]
        public SecurityIdentifierElementCollection AllowAccounts
        {
            get
            {
                // If the section gave a null collection, the conversion would return null rather
                // than a wrapper around null.
                return (SecurityIdentifierElementCollection)_NetTcpSection.AllowAccounts;
            }
        }
        
        /// <summary>
        /// Values pass through unchanged; the section's configuration validators decide which
        /// values are accepted and raise an error for the rest.
        /// </summary>
        [DispId(1)]
        public int ListenBacklog
        {
            get
            {
                return _NetTcpSection.ListenBacklog;
            }
            set
            {
                _NetTcpSection.ListenBacklog = value;
            }
        }
        
        /// <summary>
        /// This is forwarded unchanged like ListenBacklog; the setter alters only the in-memory
        /// section, which reaches a file only when its owning configuration is saved.
        /// </summary>
        [DispId(2)]
        public int MaxPendingConnections
        {
            get
            {
                return _NetTcpSection.MaxPendingConnections;
            }
            set
            {
                _NetTcpSection.MaxPendingConnections = value;
            }
        }
        
        [DispId(3)]
        public int MaxPendingAccepts
        {
            get
            {
                return _NetTcpSection.MaxPendingAccepts;
            }
            set
            {
                _NetTcpSection.MaxPendingAccepts = value;
            }
        }
        
        [DispId(4)]
        public TimeSpan ReceiveTimeout
        {
            get
            {
                // The value is passed through unchanged in both directions.
                return (TimeSpan)_NetTcpSection.ReceiveTimeout;
            }
            set
            {
                _NetTcpSection.ReceiveTimeout = (System.TimeSpan)value;
            }
        }
        
        [DispId(5)]
        public bool TeredoEnabled
        {
            get
            {
                return _NetTcpSection.TeredoEnabled;
            }
            set
            {
                _NetTcpSection.TeredoEnabled = value;
            }
        }
        
        /// <summary>
        /// Section metadata such as protection and the section name lives here rather than on
        /// ElementInformation.
        /// </summary>
        [DispId(6)]
        public VallaRel.Configuration.SectionInformation SectionInformation
        {
            get
            {
                return (VallaRel.Configuration.SectionInformation)((System.Configuration.ConfigurationSection)_NetTcpSection).SectionInformation;
            }
        }
        
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                // These lock collections belong to the wrapped section, so names added through
                // them lock attributes of the underlying element.
                return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_NetTcpSection).LockAttributes;
            }
        }
        
        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_NetTcpSection).LockAllAttributesExcept;
            }
        }
        
        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_NetTcpSection).LockElements;
            }
        }
        
        [DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_NetTcpSection).LockAllElementsExcept;
            }
        }
        
        [DispId(11)]
        public bool LockItem
        {
            get
            {
                return ((System.Configuration.ConfigurationElement)_NetTcpSection).LockItem;
            }
            // Setting this locks the whole section against being overridden at lower configuration
            // levels, not just single attributes.
            set
            {
                ((System.Configuration.ConfigurationElement)_NetTcpSection).LockItem = value;
            }
        }
        
        [DispId(12)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)((System.Configuration.ConfigurationElement)_NetTcpSection).ElementInformation;
            }
        }
        
        [DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                // For a section made by the parameterless constructor and never added to a
                // configuration, the underlying value is null.
                return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_NetTcpSection).CurrentConfiguration;
            }
        }
        
        [DispId(14)]
        public bool IsReadOnly()
        {
            return ((System.Configuration.ConfigurationElement)_NetTcpSection).IsReadOnly();
        }
        
        [DispId(15)]
        public override bool Equals(object compareTo)
        {
            // Compares the wrapped sections, so two wrappers around one section are equal.
            return ((object)_NetTcpSection).Equals(ClrUtils.UnwrapObject(compareTo));
        }
        
        [DispId(16)]
        public bool Equals(ClrObject compareTo)
        {
            // This is the same comparison as the object overload, for callers that hold a
            // ClrObject handle; the handle is unwrapped before the section's Equals runs.
            return ((object)_NetTcpSection).Equals(ClrUtils.UnwrapObject(compareTo));
        }
        
        [DispId(17)]
        public override int GetHashCode()
        {
            // The hash is taken from the wrapped section, so it agrees with both Equals overloads.
            return ((object)_NetTcpSection).GetHashCode();
        }
        
        [DispId(18)]
        public override string ToString()
        {
            return ((object)_NetTcpSection).ToString();
        }
        
        [DispId(19)]
        public VallaRel.Configuration.ConfigurationSection AsConfigurationSection()
        {
            // Wraps the same section again as a general ConfigurationSection; the constructor that
            // takes a ConfigurationSection goes the other way.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(_NetTcpSection);
        }
        
        /// <summary>
        /// Gives the wrapped section's type; this hides object.GetType.
        /// </summary>
        [DispId(20)]
        public Type GetType()
        {
            return (Type)((object)_NetTcpSection).GetType();
        }
        
        [DispId(21)]
        public Type GetWrappedType()
        {
            // base.GetType yields this wrapper's own class, whatever the name suggests.
            return (Type)base.GetType();
        }
        
        [DispId(22)]
        public object Unwrap()
        {
            // Returns the field itself, the same instance that the conversion to the .NET section
            // gives.
            return _NetTcpSection;
        }
        
        [DispId(23)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is taken for the wrapped section, not for this wrapper.
            return ClrUtils.AsPointer(_NetTcpSection);
        }
        
        [DispId(24)]
        public ClrObject AsClrObject()
        {
            // Makes the same call as the ClrObject conversion, so both give a handle over the
            // wrapped section.
            return ClrUtils.AsClrObject(_NetTcpSection);
        }
    }
}
