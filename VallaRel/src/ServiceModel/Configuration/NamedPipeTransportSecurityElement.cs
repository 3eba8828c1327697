/*
 * Wraps a System.ServiceModel.Configuration.NamedPipeTransportSecurityElement in an IClrObject
 * class, forwarding ProtectionLevel, the lock collections and the other members to the held
 * instance. Wrappers come from the constructors or from implicit conversions from the framework
 * type or ClrObject. The element goes back out through the reverse conversions, Unwrap, AsPointer
 * and AsClrObject. All reads and writes reach the one wrapped element, so they are shared with any
 * other holder of it.
 */
using System;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using VallaRel;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    public class NamedPipeTransportSecurityElement : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors, so every member of a given wrapper acts on the same
        /// element.
        /// </summary>
        private System.ServiceModel.Configuration.NamedPipeTransportSecurityElement _NamedPipeTransportSecurityElement;

        /// <summary>
        /// Stores the reference as given with no null check; passing null makes later member access
        /// throw NullReferenceException.
        /// </summary>
        public NamedPipeTransportSecurityElement(System.ServiceModel.Configuration.NamedPipeTransportSecurityElement namedPipeTransportSecurityElement)
        {
            _NamedPipeTransportSecurityElement = namedPipeTransportSecurityElement;
        }

        public NamedPipeTransportSecurityElement()
        {
            _NamedPipeTransportSecurityElement = new System.ServiceModel.Configuration.NamedPipeTransportSecurityElement();
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the framework element from the base-type wrapper, and the
        /// storing constructor then keeps it, so both wrappers share one instance.
        /// </summary>
        public NamedPipeTransportSecurityElement(ServiceModelConfigurationElement servicemodelconfigurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NamedPipeTransportSecurityElement>(servicemodelconfigurationelement))
        {
        }

        /// <summary>
        /// Null stays null in both directions, so a null reference never becomes a wrapper around
        /// null.
        /// </summary>
        public static implicit operator NamedPipeTransportSecurityElement(System.ServiceModel.Configuration.NamedPipeTransportSecurityElement namedPipeTransportSecurityElement)
        {
            if (namedPipeTransportSecurityElement != null)
                return new NamedPipeTransportSecurityElement(namedPipeTransportSecurityElement);

            return null;
        }

        public static implicit operator System.ServiceModel.Configuration.NamedPipeTransportSecurityElement(NamedPipeTransportSecurityElement namedPipeTransportSecurityElement)
        {
            if (namedPipeTransportSecurityElement != null)
                return namedPipeTransportSecurityElement._NamedPipeTransportSecurityElement;

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast; one of another type throws InvalidCastException.
        /// </summary>
        public static implicit operator NamedPipeTransportSecurityElement(ClrObject rObject)
        {
            if (rObject != null)
                return new NamedPipeTransportSecurityElement((System.ServiceModel.Configuration.NamedPipeTransportSecurityElement)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(NamedPipeTransportSecurityElement namedPipeTransportSecurityElement)
        {
            if (namedPipeTransportSecurityElement != null)
                return ClrUtils.AsClrObject(namedPipeTransportSecurityElement._NamedPipeTransportSecurityElement);

            return null;
        }

        /// <summary>
        /// Get and set forward to the wrapped element, so any check on the assigned ProtectionLevel
        /// is the framework type's.
        /// </summary>
        [DispId(0)]
        public System.Net.Security.ProtectionLevel ProtectionLevel { get { return _NamedPipeTransportSecurityElement.ProtectionLevel; } set { _NamedPipeTransportSecurityElement.ProtectionLevel = value; } }

        [DispId(1)]
        public ConfigurationLockCollection LockAttributes { get { return _NamedPipeTransportSecurityElement.LockAttributes; } }

        [DispId(2)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return _NamedPipeTransportSecurityElement.LockAllAttributesExcept; } }

        [DispId(3)]
        public ConfigurationLockCollection LockElements { get { return _NamedPipeTransportSecurityElement.LockElements; } }

        [DispId(4)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return _NamedPipeTransportSecurityElement.LockAllElementsExcept; } }
        
        [DispId(5)]
        public bool LockItem { get { return _NamedPipeTransportSecurityElement.LockItem; } set { _NamedPipeTransportSecurityElement.LockItem = value; } }

        [DispId(6)]
        public ElementInformation ElementInformation { get { return _NamedPipeTransportSecurityElement.ElementInformation; } }

        [DispId(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _NamedPipeTransportSecurityElement.CurrentConfiguration; } }

        [DispId(8)]
        public bool IsReadOnly() { return _NamedPipeTransportSecurityElement.IsReadOnly(); }

        /// <summary>
        /// Unwrapping the argument first lets a wrapper compare equal to another wrapper, or to the
        /// raw element, around the same instance.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object compareTo) { return _NamedPipeTransportSecurityElement.Equals(ClrUtils.UnwrapObject(compareTo)); }

        [DispId(10)]
        public bool Equals(ClrObject compareTo) { return _NamedPipeTransportSecurityElement.Equals(ClrUtils.UnwrapObject(compareTo)); }

        [DispId(11)]
        public override int GetHashCode() { return _NamedPipeTransportSecurityElement.GetHashCode(); }
        
        [DispId(12)]
        public override string ToString() { return _NamedPipeTransportSecurityElement.ToString(); }

        /// <summary>
        /// Wraps the same element in the base-type wrapper rather than a copy.
        /// </summary>
        [DispId(13)]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement() { return ClrUtils.Wrap<ServiceModelConfigurationElement>(_NamedPipeTransportSecurityElement); }
        
        /// <summary>
        /// Declared with new, so it applies only when called through this class's type and returns
        /// the wrapped element's type.
        /// </summary>
        [DispId(14)]
        public new Type GetType() { return _NamedPipeTransportSecurityElement.GetType();}
        
        /// <summary>
        /// Returns object.GetType for the wrapper itself, not the type of the wrapped element.
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType() { return base.GetType();}
        
        /// <summary>
        /// Returns the held element itself, so callers share it with this wrapper.
        /// </summary>
        [DispId(16)]
        public object Unwrap() { return _NamedPipeTransportSecurityElement;}
        
        [DispId(17)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_NamedPipeTransportSecurityElement);}
        
        [DispId(18)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_NamedPipeTransportSecurityElement);}
    }
}
