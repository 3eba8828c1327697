/*
 * Wraps one .NET activation SecurityIdentifierElement so it can be reached through dispatch ids. A
 * single private field holds the element. The constructors either adopt an existing element, build
 * an empty one, build one around a converted SecurityIdentifier, or unwrap a general
 * ConfigurationElement. Implicit conversions move between the wrapper, the .NET element and
 * ClrObject handles, and each maps null to null. All members but GetWrappedType forward to the
 * held element: the lock, element-information and configuration members through its
 * ConfigurationElement base, and equality, hashing and text directly.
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
    /// Wraps a single allowed-account entry of the activation configuration, holding one
    /// SecurityIdentifier.
    /// </summary>
    public class SecurityIdentifierElement : IClrObject
    {
        /// <summary>
        /// This is the only state, and the forwarding members dereference it without a null check.
        /// </summary>
        private System.ServiceModel.Activation.Configuration.SecurityIdentifierElement _SecurityIdentifierElement;
        public SecurityIdentifierElement(System.ServiceModel.Activation.Configuration.SecurityIdentifierElement securityIdentifierElement)
        {
            // Stores the element as given, without copying, so the wrapper and every other holder
            // of that element see the same changes.
            _SecurityIdentifierElement = securityIdentifierElement;
        }
        
        public SecurityIdentifierElement()
        {
            // With no identifier given, the element begins without a SID until the property is
            // set.
            _SecurityIdentifierElement = new System.ServiceModel.Activation.Configuration.SecurityIdentifierElement();
        }
        
        public SecurityIdentifierElement(VallaRel.Security.Principal.SecurityIdentifier sid)
        {
            // The wrapped identifier is cast to the .NET SecurityIdentifier before the underlying
            // element is built around it.
            _SecurityIdentifierElement = new System.ServiceModel.Activation.Configuration.SecurityIdentifierElement((System.Security.Principal.SecurityIdentifier)sid);
        }
        
        /// <summary>
        /// The general element wrapper has to hold a SecurityIdentifierElement underneath, or the
        /// unwrap cannot produce one; AsConfigurationElement goes the other way.
        /// </summary>
        public SecurityIdentifierElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>(configurationelement)) { }
        
        public static implicit operator SecurityIdentifierElement(System.ServiceModel.Activation.Configuration.SecurityIdentifierElement securityIdentifierElement)
        {
            // The object cast keeps this a reference test, so a null element converts to null
            // instead of to a wrapper around null.
            if ((object)securityIdentifierElement != null)
                return new SecurityIdentifierElement(securityIdentifierElement);
            return null;
        }
        
        public static implicit operator System.ServiceModel.Activation.Configuration.SecurityIdentifierElement(SecurityIdentifierElement securityIdentifierElement)
        {
            // Gives back the held element itself; the collection wrapper's Add, Remove and IndexOf
            // use this conversion to pass elements on to the .NET collection.
            if ((object)securityIdentifierElement != null)
                return securityIdentifierElement._SecurityIdentifierElement;
            return null;
        }
        
        public static implicit operator SecurityIdentifierElement(ClrObject rObject)
        {
            // A null handle gives a null result; a handle to any other object type makes the cast
            // throw.
            if (!(rObject == (ClrObject)null))
                return new SecurityIdentifierElement((System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        public static implicit operator ClrObject(SecurityIdentifierElement securityIdentifierElement)
        {
            // The handle is made from the held element, matching what AsClrObject returns.
            if ((object)securityIdentifierElement != null)
                return ClrUtils.AsClrObject(securityIdentifierElement._SecurityIdentifierElement);
            return null;
        }
        
        /// <summary>
        /// Reads and writes convert between the wrapped and plain SecurityIdentifier, so the stored
        /// value is always the plain .NET type.
        /// </summary>
        [DispId(0)]
        public VallaRel.Security.Principal.SecurityIdentifier SecurityIdentifier
        {
            get
            {
                return (VallaRel.Security.Principal.SecurityIdentifier)_SecurityIdentifierElement.SecurityIdentifier;
            }
            set
            {
                _SecurityIdentifierElement.SecurityIdentifier = (System.Security.Principal.SecurityIdentifier)value;
            }
        }
        
        [DispId(1)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                // These lock collections belong to the held element, so entries added through them
                // restrict this account entry in the underlying configuration.
                return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_SecurityIdentifierElement).LockAttributes;
            }
        }
        
        [DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_SecurityIdentifierElement).LockAllAttributesExcept;
            }
        }
        
        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_SecurityIdentifierElement).LockElements;
            }
        }
        
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_SecurityIdentifierElement).LockAllElementsExcept;
            }
        }
        
        [DispId(5)]
        public bool LockItem
        {
            get
            {
                return ((System.Configuration.ConfigurationElement)_SecurityIdentifierElement).LockItem;
            }
            // Setting this locks this one element, not the collection that holds it.
            set
            {
                ((System.Configuration.ConfigurationElement)_SecurityIdentifierElement).LockItem = value;
            }
        }
        
        [DispId(6)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)((System.Configuration.ConfigurationElement)_SecurityIdentifierElement).ElementInformation;
            }
        }
        
        [DispId(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                // This is null for an element that is not part of an opened configuration.
                return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_SecurityIdentifierElement).CurrentConfiguration;
            }
        }
        
        [DispId(8)]
        public bool IsReadOnly()
        {
            // The read-only state is that of the held element; the wrapper tracks none of its own.
            return ((System.Configuration.ConfigurationElement)_SecurityIdentifierElement).IsReadOnly();
        }
        
        [DispId(9)]
        public override bool Equals(object compareTo)
        {
            // Compares the wrapped elements, so wrappers over one element are equal.
            return ((object)_SecurityIdentifierElement).Equals(ClrUtils.UnwrapObject(compareTo));
        }
        
        [DispId(10)]
        public bool Equals(ClrObject compareTo)
        {
            // The handle is unwrapped before the comparison, matching the object overload above.
            return ((object)_SecurityIdentifierElement).Equals(ClrUtils.UnwrapObject(compareTo));
        }
        
        [DispId(11)]
        public override int GetHashCode()
        {
            // The hash is taken from the held element, so hashing agrees with both Equals
            // overloads.
            return ((object)_SecurityIdentifierElement).GetHashCode();
        }
        
        [DispId(12)]
        public override string ToString()
        {
            // The text comes from the held element, not from this wrapper.
            return ((object)_SecurityIdentifierElement).ToString();
        }
        
        /// <summary>
        /// Gives the general configuration element view of the same instance, with no copy.
        /// </summary>
        [DispId(13)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_SecurityIdentifierElement);
        }
        
        [DispId(14)]
        public Type GetType()
        {
            // Reports the wrapped element's type; this hides object.GetType.
            return (Type)((object)_SecurityIdentifierElement).GetType();
        }
        
        [DispId(15)]
        public Type GetWrappedType()
        {
            // base.GetType gives this wrapper's own class here.
            return (Type)base.GetType();
        }
        
        [DispId(16)]
        public object Unwrap()
        {
            // Returns the field itself, the same instance that the conversion to the .NET element
            // hands out.
            return _SecurityIdentifierElement;
        }
        
        [DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer refers to the held element, not to this wrapper.
            return ClrUtils.AsPointer(_SecurityIdentifierElement);
        }
        
        [DispId(18)]
        public ClrObject AsClrObject()
        {
            // Makes the same call as the ClrObject conversion does for a non-null wrapper.
            return ClrUtils.AsClrObject(_SecurityIdentifierElement);
        }
    }
}
